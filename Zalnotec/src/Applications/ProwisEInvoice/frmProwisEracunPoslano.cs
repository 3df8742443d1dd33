/*
 * Lists the current company's sent e-invoices from a chosen invoice database in a grid. It
 * refreshes their statuses through an access-point handler and writes each invoice's fiscal flag
 * into tables reached through ConnectionStrings.Prowis. The constructor sets the date defaults and
 * the mapper. Shown checks the user's connection settings, fills the database lookup and calls
 * LoadData, which clamps the date range, calls UpdateSentDocumentsData, rebinds the grid and
 * upserts the fiscal flags. Grid buttons and the right-click menu act on the focused row. The
 * handlers share the lookup's selected database, the grid's List<EraSentDto> data source and two
 * flags that decide when a reload may start.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dapper;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.ToolTip;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Zalnotec.DB.Connections;
using Zalnotec.Enums;
using Zalnotec.Enums.eInvoice;
using Zalnotec.Enums.Modules;
using Zalnotec.Externals.FinaCommunicator;
using Zalnotec.Externals.FinaCommunicator.Handlers;
using Zalnotec.Externals.FinaCommunicator.Models.Internal.Receive;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using ObraRix.Providers.ePoslovanje.V1;
using ObraRix.Providers.ePoslovanje.V1.Models;
using ObraRix.Providers.ePoslovanje.V1.Enums;
using ObraRix.Providers.MeR.V1;
using ObraRix.Providers.MeR.V1.Enums;
using ObraRix.Providers.MeR.V1.Models;
using Zalnotec.Extensions;

namespace Zalnotec.Applications.ProwisEInvoice
{
    public partial class frmProwisEracunPoslano : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This placeholder is replaced in the Shown handler by the rights returned for "WPR002".
        /// LoadData checks isReadAllowed before loading anything, and isProgramInReadOnlyMode /
        /// isWriteAllowed afterwards to decide whether the refresh controls stay enabled.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Holds the current user's settings row, loaded in Shown. Its four ProwisRobno* fields
        /// must all be non-empty. They are copied into ConnectionStrings.Prowis, which the AVEZAG
        /// and AVEZAG_PLUS statements further down connect through.
        /// </summary>
        private PostavkeKorisnik postavkeKorisnik;

        /// <summary>
        /// Set only after the first successful LoadData, and only when the form is an MDI child. It
        /// gates the Activated reload, so a standalone window never reloads on activation, and an
        /// MDI child does not reload before its first load has completed.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor flag. When it is false, the constructor sizes and positions the window
        /// itself; an MDI child is left to its parent.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Stays true until the first LoadData gets through its data load. While it is true, a
        /// change of the database lookup does not start a refresh. Filling the lookup in Shown
        /// therefore cannot start a second load alongside the one Shown starts itself.
        /// </summary>
        private bool isFormFirstOpened = true;

        /// <summary>
        /// Built from EraSentProfile alone. Its ConfigurationProvider is handed to ProjectTo, so
        /// EraSent queries are turned into EraSentDto rows by the query projection rather than by
        /// loading full entities first.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// One handler instance, used by the full reload, the single-row status refresh, the AMS
        /// check and the AS4 check.
        /// </summary>
        DigitalizacijaHandler digitalizacija = new DigitalizacijaHandler();

        public frmProwisEracunPoslano(bool isMdiChild)
        {
            InitializeComponent();
            mxgMain.mxUID = "b5940370-228e-4b83-b637-154dac5351dc";

            // The legend labels also act as the style source: mxgvMain_RowStyle copies their
            // ForeColor (and the Font of mxlblColCopy / mxlblColRacun) onto grid rows. Changing a
            // legend colour here therefore changes the matching rows too.
            mxlblColOdobrenje.ForeColor = DXSkinColors.ForeColors.Warning;
            mxlblColRacun.ForeColor = DXSkinColors.ForeColors.WindowText;

            // The default window ends the configured number of days before today, at midnight. For
            // example, a setting of 30 gives a start 30 days back. The end is today's midnight,
            // and LoadData later extends it to 23:59:59 so the whole last day is included.
            mxdtpFrom.EditValue = DateTime.Now.Date.AddDays(GlobalSettings.EInvoiceProwisRefreshOutboxStatusDaysFromToday * -1);
            mxdtpTo.EditValue = DateTime.Now.Date;

            // Only a standalone window is sized here. Any failure while reading the screen is
            // swallowed, and the designer size is kept.
            if (isMdiChild == false)
            {
                try
                {
                    // Width and height are fractions of the monitor's working area. With a working
                    // area 1920 wide and a factor of 0.8, the width becomes 1536. Top is (Top +
                    // Height) / 4 of that area, so a working area starting at 0 with height 1040
                    // gives Top = 260; Left is worked out the same way.
                    Screen screen = System.Windows.Forms.Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
            }
            this.isMdiChild = isMdiChild;

            var loggerFactory = NullLoggerFactory.Instance;
            // Only the sent-invoice profile is registered, so the mapper can project EraSent to
            // EraSentDto and nothing else.
            var mapperConfig = new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<EraSentProfile>();
            });

            _mapper = mapperConfig.CreateMapper();

            // Makes the XML download entry shown in the grid's right-click menu. It appears there
            // under the bHeader2 header.
            bbtnGetXml.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Startup sequence: read the rights, load the user's settings, validate the four
        /// connection fields, fill the database lookup, configure ConnectionStrings.Prowis, then do
        /// the first LoadData. Each failed step shows a message and closes the form before the
        /// later steps run.
        /// </summary>
        private async void frmProwisEracunPoslano_Shown(object sender, EventArgs e)
        {
            // AutoFilter lets the user type into the database lookup to narrow its list.
            mxlueEraDatabase.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;

            //Rights
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "WPR002");

            // Settings are looked up by the current user's Id. A missing row takes the final else
            // branch, which shows the same "connection data not found" message as empty fields do.
            using (var db = new ZalnotecDataContext())
            {
                //Dohvat postavki usera
                postavkeKorisnik = db.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefault();
            }

            if (postavkeKorisnik != null)
            {
                //Ako nije dohvacen server, ime, lozinka ili db - zatvori formu
                if (string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoServer)
                    || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoUserName)
                    || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoPass)
                    || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoDBName))
                {
                    //Dohvat nije bio uspjesan - postavke nisu unesene, neispravne su
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                                        AppStringGlobal.generalErrorTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    // Closing from inside Shown ends the form. No database lookup or grid load is
                    // attempted.
                    this.Close();
                }
                else
                {
                    //Provjera dohvaca li se baza
                    bool isOk = await LoadBazePodatakas(null);
                    // LoadBazePodatakas(null) selects the first database. isFormFirstOpened is
                    // still true here, so the lookup's EditValueChanged does not start its own
                    // refresh.
                    if (!isOk)
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                            AppStringGlobal.generalErrorTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }

                    // The tooltip controller is attached only after a successful database lookup.
                    // Its AutoPopDelay of 30000 ms is set in the designer.
                    mxgMain.ToolTipController = ttControler;

                    //SETTINGS
                    ConnectionStrings.Prowis.SqlServer = postavkeKorisnik.ProwisRobnoServer;
                    // ConnectionStrings.Prowis is reached through its type name, so these values
                    // apply to every later use of it. This includes UpdateProwisRobnoFiscalStatus
                    // and the AVEZAG reset, and both rely on this assignment having run first.
                    ConnectionStrings.Prowis.SqlUsername = postavkeKorisnik.ProwisRobnoUserName;
                    ConnectionStrings.Prowis.SqlPassword = postavkeKorisnik.ProwisRobnoPass;
                    ConnectionStrings.Prowis.SetupBConnectionString(postavkeKorisnik.ProwisRobnoDBName);

                    // Awaiting the delay frees the UI thread for 300 ms, and the message loop
                    // keeps running, before LoadData blocks the form.
                    await Task.Delay(300);

                    // Passing (null, null) asks LoadData to restore no focus. IsMdiChild here is
                    // the Form property, read after showing, not the isMdiChild field from the
                    // constructor; only a successful load with a parent enables the Activated
                    // reload.
                    if (await LoadData(null, null))
                    {
                        if (IsMdiChild)
                        {
                            isOpenedInMdiChildMode = true;
                        }
                    }
                }
            }
            else
            {
                //Postavke nisu pronadene
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                this.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so F5 reaches the form even while the grid has focus.
        /// The shortcut follows the button's Enabled state, so users whose refresh button LoadData
        /// disabled cannot refresh with F5 either.
        /// </summary>
        private void frmProwisEracunPoslano_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                //F5 osvjezava podatke
                if (mxbtnRefresh.Enabled == true)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// After the first load, an MDI child reloads every time it is activated, for example when
        /// the user switches back from another child window. This catches changes made elsewhere.
        /// </summary>
        private async void frmProwisEracunPoslano_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The current selection is read before LoadBazePodatakas rebinds the lookup, so
                // the same database can be selected again by its Id.
                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;

                //Provjera dohvaca li se baza
                bool isOk = await LoadBazePodatakas(selDatabase);
                if (!isOk)
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                        AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                // The focused DTO is passed on so that LoadData can focus the same record again by
                // Id after the grid receives a new list.
                var rowToRefresh = mxgvMain.GetFocusedRow() as EraSentDto;
                if (rowToRefresh != null)
                {
                    await LoadData(rowToRefresh, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// Fills the database lookup with the current company's invoice databases and selects
        /// either the given database or the first entry. It returns true when the list was loaded.
        /// Any exception shows its own message and returns false; both callers then also show
        /// dbOrPtError and close the form.
        /// </summary>
        private async Task<bool> LoadBazePodatakas(EracuniDatabase selDatabase)
        {
            try
            {
                List<EracuniDatabase> eracuniDatabases = null;
                using (var dbEraBazaPodatakaContext = new ZalnotecMasterContext())
                {
                    // Tvrtka is included, and the list is ordered by descending Id, so ItemIndex 0
                    // picks the database with the highest Id. If the company has none, nothing
                    // gets selected, and LoadData later returns false at its first check.
                    eracuniDatabases = await dbEraBazaPodatakaContext.EracuniDatabase.Include(x => x.Tvrtka).Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).OrderByDescending(x => x.Id).ToListAsync();
                }

                if (eracuniDatabases != null)
                {
                    // Users see NazivExp, while EditValue holds the Id. This is why a database can
                    // be selected again by assigning selDatabase.Id below.
                    mxlueEraDatabase.Properties.DisplayMember = "NazivExp";
                    mxlueEraDatabase.Properties.ValueMember = "Id";
                    mxlueEraDatabase.Properties.DataSource = eracuniDatabases;

                    // Assigning EditValue or ItemIndex after the first load can raise
                    // EditValueChanged, and that handler then starts a refresh of its own.
                    if (selDatabase != null)
                    {
                        mxlueEraDatabase.EditValue = selDatabase.Id;
                    }
                    else
                    {
                        mxlueEraDatabase.ItemIndex = 0;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // The message joins the configuration-read error, the support contact and the note
                // that status refresh needs the access point configuration.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorReadingPtConfiguration + Environment.NewLine + AppStringGlobal.contactSupportSoft
                                   + Environment.NewLine + Environment.NewLine + AppStringProwisEInvoice.statusRefreshNotPossibleWithoutPt,
                                   AppStringGlobal.generalErrorTitle,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reloads the grid for the selected database. The optional header re-focuses a record by
        /// Id; otherwise a non-negative handle re-focuses by row position. It returns false when no
        /// database is selected, the connection cannot be set up, reading is not allowed or loading
        /// throws. Once the data has loaded, it returns true even if re-focusing fails.
        /// </summary>
        private async Task<bool> LoadData(EraSentDto header, int? handle)
        {
            try
            {
                // If no database is selected, it returns quietly: no message, no splash, no UI
                // block.
                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase == null)
                {
                    return false;
                }

                GlobalHelper globalHelper = new GlobalHelper();
                // The invoice-database connection must be set up before any
                // ZalnotecInvoicesContext is created below, because those contexts read rows from
                // the selected database.
                if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                {
                    return false;
                }

                // The form stays blocked until one of three exits unblocks it: the read-rights
                // return, the catch block, or the normal path after the fiscal-status write.
                UiHandler.Block(this);

                // A splash is opened only if none is showing, so a caller that already opened one
                // keeps it.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                }
                // The command send is wrapped in its own try, so a splash that is missing or
                // already closed does not abort the reload.
                try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.LoadingSentInvoicesAndRefreshingData, null); }
                catch { }

                #region dohvat i fiksnog datuma iz evidencije i u odnosu na refresh status settings

                List<EraSentDto> gridData = new List<EraSentDto>();
                DateTime sentFromDate;
                DateTime sentToDate;

                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    // The rights check runs after the splash is shown, so this path has to close
                    // the splash and unblock the form itself before returning false.
                    if (userRights.isReadAllowed == false)
                    {
                        UiHandler.Unblock(this);
                        SplashScreenManager.CloseForm(false, true);
                        return false;
                    }

                    // Scroll position, find-panel text and column filter are saved here and
                    // written back after the data source is replaced, so a refresh leaves the
                    // user's view as it was.
                    var currentGridTopRowIndex = mxgvMain.TopRowIndex;
                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // Unboxing a null EditValue throws, and the outer catch reports that as a
                    // general refresh error. In the designer only mxdtpTo disallows null input.
                    sentFromDate = ((DateTime)mxdtpFrom.EditValue).Date;
                    // The end is pushed to 23:59:59 so records sent at any time on the last day
                    // count as inside the range.
                    sentToDate = ((DateTime)mxdtpTo.EditValue).Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                    //Mijenjaj interval u odnosu na datum open - close
                    if (sentFromDate.Date < selDatabase.DatumOtvaranja.Date)
                    {
                        // The start may not be earlier than the database's opening date D. If it
                        // is, it becomes D. If the end is then on or before D, it becomes D plus
                        // the configured inbox days at 23:59:59. For example, from D−10 to D−3
                        // with a setting of 7 becomes D to D+7 23:59:59, and both pickers show the
                        // new values.
                        sentFromDate = selDatabase.DatumOtvaranja.Date;
                        mxdtpFrom.EditValue = sentFromDate;

                        if (sentToDate.Date <= sentFromDate.Date)
                        {
                            sentToDate = sentFromDate.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday).AddHours(23).AddMinutes(59).AddSeconds(59);
                            mxdtpTo.EditValue = sentToDate;
                        }
                    }

                    // The end may not pass the closing date C. If it does, it becomes C 23:59:59.
                    // A start at midnight after C is then at or past that end, so it moves back by
                    // the configured days. For example, from C+2 to C+5 with a setting of 7
                    // becomes C−5 to C 23:59:59. A start of exactly C stays, because midnight is
                    // earlier than 23:59:59.
                    if (selDatabase.DatumZatvaranja != null)
                    {
                        if (sentToDate.Date >= selDatabase.DatumZatvaranja.Value.Date)
                        {
                            sentToDate = selDatabase.DatumZatvaranja.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                            mxdtpTo.EditValue = sentToDate;

                            if (sentFromDate >= sentToDate)
                            {
                                sentFromDate = sentFromDate.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday * -1);
                                mxdtpFrom.EditValue = sentFromDate;
                            }
                        }
                    }

                    // The adjusted range is used only for this status update. The EraSent queries
                    // below filter on IsAktivan and IsEvidentiranKaoNeEracun, not on dates. Null,
                    // true and false each lead to a different branch.
                    bool? isUpdated = await digitalizacija.UpdateSentDocumentsData(selDatabase, GlobalSettings.currentCompany.OIB, sentFromDate, sentToDate);
                    if (isUpdated != null)
                    {
                        // A non-null result means an update was attempted. Active rows not marked
                        // as non-e-invoice are projected straight to DTOs, newest DatumSlanja
                        // first.
                        gridData = await dbInvoice
                           .EraSent
                            .Where(c => c.IsAktivan == true && c.IsEvidentiranKaoNeEracun == false)
                            .OrderByDescending(c => c.DatumSlanja)
                           .ProjectTo<EraSentDto>(_mapper.ConfigurationProvider)
                            .ToListAsync();

                        // The grid is bound to this exact List<EraSentDto>. Other handlers cast
                        // DataSource back to that type and replace items in it in place.
                        mxgMain.DataSource = gridData;

                        // When the update reported failure, the freshly read rows are still shown,
                        // but a warning follows. The splash is closed before the message box so it
                        // does not cover the dialog; the later CloseForm(false, ...) call then
                        // finds nothing to close.
                        if (!isUpdated.Value)
                        {
                            UiHandler.Unblock(this);

                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.statusRefreshFailed + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                                                    AppStringGlobal.generalWaringTitle,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // When the update returned null, rows are read without sorting. In this
                        // branch the list only goes to the fiscal-status write below; the grid
                        // keeps its previous data source.
                        gridData = await dbInvoice
                         .EraSent
                          .Where(c => c.IsAktivan == true && c.IsEvidentiranKaoNeEracun == false)
                          .ProjectTo<EraSentDto>(_mapper.ConfigurationProvider)
                          .ToListAsync();
                    }

                    //Evidentiraj status fiskalizacije poslanih racuna u Prowis robnom
                    UpdateProwisRobnoFiscalStatus(gridData);

                    // The form is unblocked only after the AVEZAG_PLUS writes for every loaded row
                    // have finished. Those writes run synchronously on the UI thread.
                    UiHandler.Unblock(this);

                    SplashScreenManager.CloseForm(false, true);

                    // From now on, changing the database lookup triggers a refresh.
                    isFormFirstOpened = false;

                    // The view state saved before the reload is written back. The find text goes
                    // in before the filter and the top row index is set last, so the scroll
                    // position applies to the filtered rows.
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentGridTopRowIndex;
                }
                #endregion

                // Read-only or write-denied users lose the toolbar refresh button and the per-row
                // refresh button. This also turns off F5, which checks the button's Enabled state.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnRefresh.Enabled = ribtnRefreshStatus.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during the load unblocks the form, closes the splash, logs the
                // error under PROWIS_ERACUN and shows a general refresh error. The label count and
                // focus restore that follow are skipped.
                UiHandler.Unblock(this);

                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                                        AppStringGlobal.generalErrorTitle,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                return false;
            }

            // The count of not-fiscalized invoices is recalculated from whatever list the grid now
            // holds.
            UpdateReportLabels();

            try
            {
                // A record is located by its Id in the colId field, not by position, so it is
                // found even if sorting or new rows have moved it.
                if (header != null)
                {
                    int focusedRowHandle = mxgvMain.LocateByValue(colId.FieldName, header.Id);
                    mxgvMain.FocusedRowHandle = focusedRowHandle;
                    return true;
                }
                else if (header == null && handle != null)
                {
                    // A negative handle leaves the focus where it is; a non-negative one is
                    // applied as given.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch { return true; }
        }

        #region Local funcs;
        /// <summary>
        /// Writes each sent invoice's fiscal flag into AVEZAG_PLUS. The three Prowis key fields of
        /// the DTO identify the row. Errors are only logged, so the grid load or single-row refresh
        /// that called it carries on.
        /// </summary>
        private void UpdateProwisRobnoFiscalStatus(List<EraSentDto> poslaniRacuni)
        {
            try
            {
                // Null or empty input returns at once, without opening any connection.
                if (poslaniRacuni == null || poslaniRacuni.Count == 0)
                {
                    return;
                }

                // Each invoice gets its own connection and statement. The whole loop sits inside
                // one try, so the first failing invoice stops the rest, and only that one error is
                // logged.
                foreach (var invoice in poslaniRacuni)
                {
                    using (SqlConnection dbAvezag = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        // A fiscalized invoice is stored as "D" and any other as "N". These are
                        // the only two values written to E_Fiskaliziran.
                        var status = invoice.IsFiskaliziran ? "D" : "N";

                        // Upsert by the three key columns: if a matching row exists, only its
                        // E_Fiskaliziran is updated; otherwise a new row is inserted with the keys
                        // and the flag. Running it twice for the same invoice leaves one row.
                        string upsertQuery = @"
                                IF EXISTS (SELECT 1 FROM AVEZAG_PLUS WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd)
                                     UPDATE AVEZAG_PLUS
                                         SET 
                                            E_Fiskaliziran = @fiskStatus
                                         WHERE PPSSKL = @ppsskl 
                                            AND PPSVRK = @ppsvrk 
                                            AND PPKBRD = @ppkbrd;
                                        ELSE
                                            INSERT INTO AVEZAG_PLUS (PPSSKL, PPSVRK, PPKBRD, E_Fiskaliziran)
                                            VALUES (@ppsskl, @ppsvrk, @ppkbrd, @fiskStatus);";

                        // Dapper opens the closed connection for this call. The anonymous object's
                        // property names match the @ parameters in the statement.
                        dbAvezag.Execute(upsertQuery, new { ppsskl = invoice.ProwisPPSSKL, ppsvrk = invoice.ProwisPPSVRK, ppkbrd = invoice.ProwisPPKBRD, fiskStatus = status });
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, "Zapisivanje statusa fiskalizacije POSLANIH računa u Prowis robno.");
            }
        }

        /// <summary>
        /// Updates the legend count of invoices that are not fiscalized. Any failure is ignored,
        /// and the label keeps its previous text.
        /// </summary>
        private void UpdateReportLabels()
        {
            try
            {
                List<EraSentDto> data = mxgvMain.DataSource as List<EraSentDto>;
                if (data != null)
                {
                    // The count covers the whole bound list, not only the rows that pass the
                    // grid's filter. For example, 120 rows with 3 not fiscalized show "3" even if
                    // a filter hides two of those.
                    mxlblNefiskalizirani.Text = data.Count(x => x.IsFiskaliziran == false).ToString();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the rejection reason stored on the row at the given handle, or the "no data"
        /// message when that text is null or empty. It is used both by the status-column click and
        /// by the popup item.
        /// </summary>
        private void ShowRejectReasonNote(int handle)
        {
            EraSentDto rowData = mxgvMain.GetRow(handle) as EraSentDto;

            if (string.IsNullOrEmpty(rowData.RazlogOdbijanja))
            {
                XtraMessageBox.Show(AppStringProwisEInvoice.noData, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            XtraMessageBox.Show(rowData.RazlogOdbijanja, AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Grid events, buttons...;
        /// <summary>
        /// Full reload that keeps the focused record. F5, a database change and a completed copy
        /// send all lead here.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            var rowToRefresh = mxgvMain.GetFocusedRow() as EraSentDto;
            await LoadData(rowToRefresh, null);
        }

        /// <summary>
        /// Refreshes one invoice: asks the handler to update just this PtIdentifikator, writes the
        /// fiscal flag to AVEZAG_PLUS, then swaps in a freshly projected DTO for that row only. The
        /// rest of the grid stays untouched. The splash and label recount at the end run on every
        /// path.
        /// </summary>
        private async void ribtnRefreshStatus_Click(object sender, EventArgs e)
        {
            if (SplashScreenManager.Default == null)
            {
                SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
            }
            try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.LoadingSentInvoicesAndRefreshingData, null); }
            catch { }

            var header = mxgvMain.GetFocusedRow() as EraSentDto;
            if (header != null)
            {
                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase != null)
                {
                    // Null dates together with the PtIdentifikator limit the update to this one
                    // document. As in LoadData, null means nothing to report, false shows a
                    // warning, and true moves on to the row swap.
                    bool? isUpdated = await digitalizacija.UpdateSentDocumentsData(selDatabase, GlobalSettings.currentCompany.OIB, null, null, header.PtIdentifikator);
                    if (isUpdated != null)
                    {
                        if (!isUpdated.Value)
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.statusRefreshFailed + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                                                    AppStringGlobal.generalWaringTitle,
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // The fiscal flag is written from the focused row object as it was
                            // read before the status update.
                            UpdateProwisRobnoFiscalStatus(new List<EraSentDto>() { header });

                            using (var dbInvoice = new ZalnotecInvoicesContext())
                            {
                                // AsNoTracking plus ProjectTo reads the updated document straight
                                // into a DTO, filtered by PtIdentifikator. The old entry is
                                // located in the bound list by the same key.
                                var updatedDocument = dbInvoice.EraSent.ProjectTo<EraSentDto>(_mapper.ConfigurationProvider).AsNoTracking().Where(p => p.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();
                                var oldDocument = (mxgvMain.DataSource as List<EraSentDto>).Where(p => p.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();
                                if (oldDocument != null && updatedDocument != null)
                                {
                                    // The DTO is replaced at the same index of the bound list.
                                    // GetRowHandle turns that list index into the row handle, so
                                    // the correct visible row is redrawn even when the grid is
                                    // sorted.
                                    var index = (mxgvMain.DataSource as List<EraSentDto>).IndexOf(oldDocument);
                                    (mxgvMain.DataSource as List<EraSentDto>)[index] = updatedDocument;
                                    var rowhandle = mxgvMain.GetRowHandle(index);
                                    mxgvMain.RefreshRow(rowhandle);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a focused row, the splash is closed and an error is shown. Execution
                // then reaches the shared ending, which calls CloseForm again harmlessly.
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // CloseForm is given false as its first argument, so calling it when no splash is
            // open, as can happen after the warning path above, does not throw.
            UpdateReportLabels();
            SplashScreenManager.CloseForm(false, true);
        }

        /// <summary>
        /// Opens the attachments dialog for the focused invoice. The XML and visualization data are
        /// read from the stored EraSent row, and every failure ends in an error message after the
        /// splash is closed.
        /// </summary>
        private void ribtnAttachments_Click(object sender, EventArgs e)
        {
            try
            {
                EraSentDto header = mxgvMain.GetFocusedRow() as EraSentDto;
                if (header != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null); }
                    catch { }

                    using (var dbInvoice = new ZalnotecInvoicesContext())
                    {
                        // The entity itself is loaded, not the DTO, because the XML, type and
                        // visualization fields passed to the dialog are read from it.
                        var selHeader = dbInvoice.EraSent.Where(x => x.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();

                        if (selHeader != null)
                        {
                            XmlHandler xmlHandler = new XmlHandler();

                            // The signed XML is used whenever it is not null; an empty string
                            // still counts as present here. The XML download handler, by contrast,
                            // uses IsNullOrEmpty before falling back to the unsigned XML.
                            var selXml = xmlHandler.LoadXmlStringIntoXmlDocument(selHeader.XmlPotpisani != null ? selHeader.XmlPotpisani : selHeader.XmlNepotpisani);

                            if (selXml != null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                // Tip_Id is cast to UblDocumentTypeEnum, so the dialog receives
                                // the document type along with the visualization bytes and their
                                // extension.
                                frmProwisEracunAttachments frmProwisEracunAttachments = new frmProwisEracunAttachments(selXml, (ObraRix.Common.Enums.UblDocumentTypeEnum)selHeader.Tip_Id, selHeader.Vizualizacija, selHeader.VizualizacijaEkstenzija);
                                frmProwisEracunAttachments.ShowDialog();
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalErrorMessage + Environment.NewLine + ex.Message, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the copy-sending dialog for the focused invoice, then runs a full refresh only
        /// when the dialog sets IsRefreshNeeded.
        /// </summary>
        private void ribtnSendCopy_Click(object sender, EventArgs e)
        {
            EraSentDto header = mxgvMain.GetFocusedRow() as EraSentDto;

            if (header != null)
            {
                using (var dbInvoice = new ZalnotecInvoicesContext())
                {
                    var selHeader = dbInvoice.EraSent.Where(x => x.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();

                    if (selHeader != null)
                    {
                        // The copy dialog also needs the selected database, so a missing selection
                        // stops here with its own message.
                        var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                        if (selDatabase == null)
                        {
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDataSettingsAvaliable, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        frmProwisEracunSlanjeKopije frmProwisEracunSlanjeKopije = new frmProwisEracunSlanjeKopije(selHeader, selDatabase);
                        frmProwisEracunSlanjeKopije.ShowDialog();

                        // The refresh goes through mxbtnRefresh_Click, so it keeps the focused
                        // record like a manual refresh would.
                        if (frmProwisEracunSlanjeKopije.IsRefreshNeeded)
                        {
                            mxbtnRefresh_Click(sender, e);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.generalGridRowReadingError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            UpdateReportLabels();
        }

        /// <summary>
        /// Saves the focused invoice's XML to a file the user chooses. Signed XML is preferred over
        /// unsigned, and every failure path, including exceptions, closes the splash and reports
        /// that the download failed.
        /// </summary>
        private void bbtnGetXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.GeneratingXml, null); }
                    catch { }

                    string xmlDoc = null;

                    //Dohvat baze racuna
                    var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                    if (selDatabase == null)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDataSettingsAvaliable, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The invoice-database connection is set up again before reading by Id, as
                    // LoadData does, so this read uses the database currently selected in the
                    // lookup.
                    GlobalHelper globalHelper = new GlobalHelper();
                    if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.connectionStringError, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    using (var dbInvoice = new ZalnotecInvoicesContext())
                    {
                        var eraSent = dbInvoice.EraSent.Where(x => x.Id == row.Id).FirstOrDefault();
                        if (eraSent == null)
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // Signed XML is used when it is not empty, otherwise the unsigned XML. If
                        // both are null or empty, the handler reports a failed download and stops.
                        if (!string.IsNullOrEmpty(eraSent.XmlPotpisani))
                        {
                            xmlDoc = eraSent.XmlPotpisani;
                        }
                        else if (!string.IsNullOrEmpty(eraSent.XmlNepotpisani))
                        {
                            xmlDoc = eraSent.XmlNepotpisani;
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    if (!string.IsNullOrEmpty(xmlDoc))
                    {
                        SplashScreenManager.CloseForm(false, true);
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        saveFileDialog.Title = AppStringGlobal.chooseSaveLocation;
                        saveFileDialog.CheckFileExists = false;
                        saveFileDialog.CheckPathExists = true;
                        saveFileDialog.Filter = "Sve datoteke (*.*)|*.*";
                        saveFileDialog.FilterIndex = 1;
                        saveFileDialog.RestoreDirectory = true;
                        // The file name is the trimmed internal document number passed through
                        // ReplaceNonAlfanumericCharactersWithMinus, with ".xml" appended. The
                        // dialog starts on the Desktop.
                        saveFileDialog.FileName = row.InterniBrojDokumenta.Trim().ReplaceNonAlfanumericCharactersWithMinus() + ".xml";

                        if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Encoding.UTF8.GetBytes writes no byte-order mark, so the file holds
                            // exactly the encoded characters of the stored XML text.
                            byte[] xmlBytes = System.Text.Encoding.UTF8.GetBytes(xmlDoc);
                            File.WriteAllBytes(saveFileDialog.FileName, xmlBytes);
                        }
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorFetchingXmlFromDatabase, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.ublDownloadFailed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the fiscal status of the focused invoice. The access point matching the row's
        /// PtOznaka is looked up, its production or demo settings are chosen, and one of three
        /// provider APIs is called. Every branch ends in exactly one message box; exceptions are
        /// logged and reported as a failed check.
        /// </summary>
        private async void bbtnCheckFiscalStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.CheckingFiscalStatus, null); }
                    catch { }

                    //Dohvat Postavki provajdera
                    var environment = EnvironmentEnum.PRODUCTION;
                    EraPristupnaTocka eraPristupnaTocka = null;
                    EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;

                    string korisnickoIme = null;
                    string lozinka = null;
                    string apiKljuc = null;

                    using (ZalnotecDataContext dbZalnotecData = new ZalnotecDataContext())
                    {
                        // The access point is found by SwIdentifikator equal to the row's
                        // PtOznaka. If none matches, the unknown access point message is shown.
                        eraPristupnaTocka = dbZalnotecData.EraPristupnaTocka.Where(x => x.SwIdentifikator == row.PtOznaka).FirstOrDefault();
                        if (eraPristupnaTocka != null)
                        {
                            eraPristupnaTockaPostavke = dbZalnotecData.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Any OkolinaIdentifikator other than the PRODUCTION value selects DEMO. The
                    // same comparison then picks production or demo credentials in each branch
                    // below.
                    environment = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? EnvironmentEnum.PRODUCTION : EnvironmentEnum.DEMO;

                    //Check fiscal status preko MeR
                    if (row.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                    {
                        // The production/demo switch chooses between the normal and the Demo* user
                        // name and password fields.
                        korisnickoIme = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? eraPristupnaTockaPostavke.KorisnickoIme : eraPristupnaTockaPostavke.DemoKorisnickoIme;
                        lozinka = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? eraPristupnaTockaPostavke.Lozinka : eraPristupnaTockaPostavke.DemoLozinka;
                        var merHandler = new MerHandler(environment, korisnickoIme, lozinka, GlobalSettings.currentCompany.OIB);

                        //Provjeravam po MerInboxId
                        int merId = 0;
                        // PtIdentifikator must parse as a non-zero int. A non-numeric value leaves
                        // merId at 0, and that case gets the same unknown access point message as
                        // a missing response.
                        int.TryParse(row.PtIdentifikator, out merId);

                        if (merId != 0)
                        {
                            // A null response and a response with neither an error nor an outbox
                            // list both end in the unknown access point message.
                            var fiscalStatusResponse = await merHandler.FiscalizationStatusOutbox(electronicId: merId);
                            if (fiscalStatusResponse != null)
                            {
                                // An error from the API is shown as indented JSON, so the user
                                // sees every field the provider returned.
                                if (fiscalStatusResponse.errorResponseV3 != null)
                                {
                                    var result = JsonConvert.SerializeObject(fiscalStatusResponse.errorResponseV3, Newtonsoft.Json.Formatting.Indented);
                                    SplashScreenManager.CloseForm(false, true);
                                    XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }

                                if (fiscalStatusResponse.fiscalizationOutboxResponses != null)
                                {
                                    SplashScreenManager.CloseForm(false, true);

                                    // An empty outbox list means the access point has no
                                    // fiscalization data for this invoice.
                                    if (fiscalStatusResponse.fiscalizationOutboxResponses.Count == 0)
                                    {
                                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed + Environment.NewLine + AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }

                                    //Review status odgovora
                                    if (fiscalStatusResponse.fiscalizationOutboxResponses[0].messages != null)
                                    {
                                        // Only the first outbox entry is read, and from it the
                                        // last message in its list. That message's status,
                                        // fiscalization date, error text and request id go into
                                        // the dialog.
                                        var lastMessage = fiscalStatusResponse.fiscalizationOutboxResponses[0].messages.LastOrDefault();
                                        if (lastMessage != null)
                                        {
                                            StringBuilder sb = new StringBuilder();
                                            sb.AppendLine(AppStringProwisEInvoice.sender + ": " + fiscalStatusResponse.fiscalizationOutboxResponses[0].recipientName);
                                            sb.AppendLine(AppStringProwisEInvoice.channel + ": " + fiscalStatusResponse.fiscalizationOutboxResponses[0].channelTypeDescription);
                                            sb.AppendLine("");
                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + lastMessage.statusDescription);
                                            sb.AppendLine(AppStringProwisEInvoice.date + ": " + lastMessage.dateOfFiscalization.ToString());
                                            sb.AppendLine(AppStringProwisEInvoice.error + ": " + lastMessage.errorCodeDescription);
                                            sb.AppendLine("");
                                            sb.AppendLine(AppStringProwisEInvoice.taxAdministrationRequestId + ": " + lastMessage.fiscalizationRequestId);

                                            XtraMessageBox.Show(this.LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // When the entry carries no messages list, the raw outbox
                                        // list is shown as JSON instead.
                                        var result = JsonConvert.SerializeObject(fiscalStatusResponse.fiscalizationOutboxResponses, Newtonsoft.Json.Formatting.Indented);
                                        XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                                else
                                {
                                    SplashScreenManager.CloseForm(false, true);
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    //Check fiscal status preko ePoslovanje
                    else if (row.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje)
                    {
                        // Selects the production or demo API key, using the same environment test
                        // as above.
                        apiKljuc = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? eraPristupnaTockaPostavke.ApiKljuc : eraPristupnaTockaPostavke.DemoApiKljuc;
                        var postHandler = new ePoslovanjeHandler(environment, apiKljuc);

                        // The document is queried by its PtIdentifikator as a string; no numeric
                        // parsing is needed here.
                        var fiscalStatusResponse = await postHandler.GetDocumentStatusById(row.PtIdentifikator);
                        if (fiscalStatusResponse != null)
                        {
                            if (fiscalStatusResponse.errorResponse != null)
                            {
                                var result = JsonConvert.SerializeObject(fiscalStatusResponse.errorResponse, Newtonsoft.Json.Formatting.Indented);
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }

                            if (fiscalStatusResponse.documentStatusResponse != null)
                            {
                                SplashScreenManager.CloseForm(false, true);

                                // A null list and an empty list of eReporting requests both give
                                // the "fiscalization data not available" error.
                                if (fiscalStatusResponse.documentStatusResponse.eReportingRequests == null)
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed + Environment.NewLine + AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                if (fiscalStatusResponse.documentStatusResponse.eReportingRequests.Count > 0)
                                {
                                    // Only the request of type EVIDENCIJA_IZLAZNOG_RACUNA is
                                    // turned into readable text. If the list contains no such
                                    // entry, the whole list is shown as JSON.
                                    var eReportingRequest = fiscalStatusResponse.documentStatusResponse.eReportingRequests.Where(x => x.type == (int)ePoslovanjeEreportingEnum.EVIDENCIJA_IZLAZNOG_RACUNA).FirstOrDefault();
                                    if (eReportingRequest != null)
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.AppendLine(AppStringProwisEInvoice.recipient + ": " + row.PartnerNaziv);
                                        sb.AppendLine(AppStringProwisEInvoice.channel + ": " + eReportingRequest.description);
                                        sb.AppendLine("");
                                        // The success flag becomes the localized success or
                                        // failure text. The recipient line comes from the grid
                                        // row, not from the response.
                                        if (eReportingRequest.success)
                                        {
                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.success);
                                        }
                                        else
                                        {
                                            sb.AppendLine(AppStringProwisEInvoice.status + ": " + AppStringProwisEInvoice.failure);
                                        }
                                        sb.AppendLine(AppStringProwisEInvoice.date + ": " + eReportingRequest.completedOn.ToString());

                                        // When an error description is present, it is shown with
                                        // its code in parentheses; otherwise the "no error" text
                                        // is shown.
                                        if (eReportingRequest.errorDescription != null)
                                        {
                                            sb.AppendLine(AppStringProwisEInvoice.error + ": " + eReportingRequest.errorDescription + " (" + eReportingRequest.errorCode + ")");
                                        }
                                        else
                                        {
                                            sb.AppendLine(AppStringProwisEInvoice.error + ": " + AppStringProwisEInvoice.noError);
                                        }

                                        sb.AppendLine("");
                                        if (!string.IsNullOrEmpty(eReportingRequest.referenceId))
                                        {
                                            sb.AppendLine(AppStringProwisEInvoice.taxAdministrationRequestId + ": " + eReportingRequest.referenceId);
                                        }

                                        XtraMessageBox.Show(this.LookAndFeel, this, sb.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                    else
                                    {
                                        var result = JsonConvert.SerializeObject(fiscalStatusResponse.documentStatusResponse.eReportingRequests, Newtonsoft.Json.Formatting.Indented);
                                        XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed + Environment.NewLine + AppStringProwisEInvoice.fiscalizationDataNotAvaliableOnPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    //Check fiscal status preko Fina
                    else if (row.PtOznaka == (int)eInvoiceProvidersEnum.FINA)
                    {
                        // FinaHandler receives the whole settings row, not separately chosen
                        // credentials as the other two branches do.
                        var finaHandler = new FinaHandler(environment, eraPristupnaTockaPostavke);

                        // The query takes the partner's OIB and the row's PtIdentifikator.
                        var fiscalStatusResponse = await finaHandler.GetReceivedDocumentFiscalStatusByFinaId(row.PartnerOib, row.PtIdentifikator);
                        if (fiscalStatusResponse != null)
                        {
                            if (fiscalStatusResponse.B2BGetB2BIncomingInvoiceFiskStatusAckMsg == null && fiscalStatusResponse.B2GGetB2GIncomingInvoiceFiskStatusAckMsg == null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // If both acknowledgements are present, the B2B one is shown and the
                            // B2G one is skipped.
                            if (fiscalStatusResponse.B2BGetB2BIncomingInvoiceFiskStatusAckMsg != null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                var result = JsonConvert.SerializeObject(fiscalStatusResponse.B2BGetB2BIncomingInvoiceFiskStatusAckMsg, Newtonsoft.Json.Formatting.Indented);
                                XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else if (fiscalStatusResponse.B2GGetB2GIncomingInvoiceFiskStatusAckMsg != null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                var result = JsonConvert.SerializeObject(fiscalStatusResponse.B2GGetB2GIncomingInvoiceFiskStatusAckMsg, Newtonsoft.Json.Formatting.Indented);
                                XtraMessageBox.Show(this.LookAndFeel, this, result, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    else
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                // The handler's name is logged with the exception. The user only sees the generic
                // failed-check message.
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, $"{nameof(bbtnCheckFiscalStatus_ItemClick)}");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.fiscalCheckFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks whether the focused row's partner, identified by OIB, is registered in the AMS
        /// registry for the row's access point. Item1 of the result is tri-state: true shows
        /// success, false shows a warning, and null shows an inconclusive result as an error.
        /// </summary>
        private async void bbtnCheckAmsStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.ValidatingPartnerInAmsRegistry, null); }
                    catch { }

                    //Dohvat DB info-a
                    EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                    if (selDatabase == null)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDataSettingsAvaliable, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The invoice-database connection is set up for the selected database before
                    // the registry check, as LoadData does.
                    GlobalHelper globalHelper = new GlobalHelper();
                    if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.connectionStringError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //Dohvat Postavki provajdera
                    var environment = EnvironmentEnum.PRODUCTION;
                    EraPristupnaTocka eraPristupnaTocka = null;
                    EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;
                    EraPristupnaTockaOvlasti eraPristupnaTockaOvlasti = null;

                    using (ZalnotecDataContext dbZalnotecData = new ZalnotecDataContext())
                    {
                        eraPristupnaTocka = dbZalnotecData.EraPristupnaTocka.Where(x => x.SwIdentifikator == row.PtOznaka).FirstOrDefault();
                        if (eraPristupnaTocka != null)
                        {
                            eraPristupnaTockaPostavke = dbZalnotecData.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                            // Unlike the fiscal-status check, this handler also loads the access
                            // point's authorization row (EraPristupnaTockaOvlasti) and passes it
                            // along with the settings.
                            eraPristupnaTockaOvlasti = dbZalnotecData.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    environment = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? EnvironmentEnum.PRODUCTION : EnvironmentEnum.DEMO;

                    Tuple<bool?, string> amsResult = null;

                    // All three supported providers go through the same CheckAmsStatus call and
                    // differ only in the provider value. Any other PtOznaka stops with the unknown
                    // access point message.
                    if (row.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                    {
                        amsResult = await digitalizacija.CheckAmsStatus(eInvoiceProvidersEnum.MeR, environment, GlobalSettings.currentCompany.OIB, row.PartnerOib, eraPristupnaTocka, eraPristupnaTockaPostavke, eraPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else if (row.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje)
                    {
                        amsResult = await digitalizacija.CheckAmsStatus(eInvoiceProvidersEnum.ePoslovanje, environment, GlobalSettings.currentCompany.OIB, row.PartnerOib, eraPristupnaTocka, eraPristupnaTockaPostavke, eraPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else if (row.PtOznaka == (int)eInvoiceProvidersEnum.FINA)
                    {
                        amsResult = await digitalizacija.CheckAmsStatus(eInvoiceProvidersEnum.FINA, environment, GlobalSettings.currentCompany.OIB, row.PartnerOib, eraPristupnaTocka, eraPristupnaTockaPostavke, eraPristupnaTockaOvlasti, eInvoiceIdentificationTypeEnum.OIB);
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // A null tuple means the check itself could not be done, which is reported
                    // differently from a negative answer about the partner.
                    if (amsResult == null)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorCheckingAmsStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Comparing a bool? with true or false keeps the three outcomes apart; a
                        // null Item1 reaches the last else.
                        if (amsResult.Item1 == true)
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, row.PartnerNaziv + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultOk, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            if (amsResult.Item1 == false)
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, row.PartnerNaziv + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultFail, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, row.PartnerNaziv + Environment.NewLine + AppStringProwisEInvoice.amsCheckResultInconclusive, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorCheckingAmsStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorCheckingAmsStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets ERACUN back to 'N' in AVEZAG for the focused row's three Prowis keys. The grid is
        /// not reloaded afterwards.
        /// </summary>
        private void bbtnResetSendStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.RestoringResubmissionStatus, null); }
                    catch { }

                    using (SqlConnection dbAvezag = new SqlConnection(ConnectionStrings.Prowis.DataBxxConnection))
                    {
                        // The update touches only the ERACUN column of rows that match all three
                        // keys exactly.
                        string updateQuery = "UPDATE AVEZAG SET ERACUN = 'N' WHERE PPSSKL = @ppsskl AND PPSVRK = @ppsvrk AND PPKBRD = @ppkbrd";
                        int rowsAffected = dbAvezag.Execute(updateQuery, new { ppsskl = row.ProwisPPSSKL, ppsvrk = row.ProwisPPSVRK, ppkbrd = row.ProwisPPKBRD });

                        // Zero affected rows means no AVEZAG row matched the keys, and this is
                        // reported as an error.
                        if (rowsAffected > 0)
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.successReturningDocumentToSendingStatus + Environment.NewLine + AppStringProwisEInvoice.successReturningDocumentToSendingStatusInfo,
                                AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorReturningDocumentToSendingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noSelectedDocuments, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorReturningDocumentToSendingStatus, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Looks for AS4 exchange errors on a failed sending. Only MeR rows are supported, and the
        /// document is identified by its internal number and document date. The menu item starts
        /// hidden and popGridMenu_BeforePopup shows it only for failed MeR rows.
        /// </summary>
        private async void bbtnAs4ErrorCheck_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.CheckingAS4Errors, null); }
                    catch { }

                    //Dohvat DB info-a
                    EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                    if (selDatabase == null)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noPtDataSettingsAvaliable, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    GlobalHelper globalHelper = new GlobalHelper();
                    if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.connectionStringError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    //Dohvat Postavki provajdera
                    var environment = EnvironmentEnum.PRODUCTION;
                    EraPristupnaTocka eraPristupnaTocka = null;
                    EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;
                    EraPristupnaTockaOvlasti eraPristupnaTockaOvlasti = null;

                    using (ZalnotecDataContext dbZalnotecData = new ZalnotecDataContext())
                    {
                        eraPristupnaTocka = dbZalnotecData.EraPristupnaTocka.Where(x => x.SwIdentifikator == row.PtOznaka).FirstOrDefault();
                        if (eraPristupnaTocka != null)
                        {
                            eraPristupnaTockaPostavke = dbZalnotecData.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                            eraPristupnaTockaOvlasti = dbZalnotecData.EraPristupnaTockaOvlasti.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    environment = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? EnvironmentEnum.PRODUCTION : EnvironmentEnum.DEMO;

                    Tuple<bool?, string> as4CheckResult = null;

                    // Every provider other than MeR stops with the unknown access point message,
                    // after the settings have already been loaded.
                    if (row.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
                    {
                        as4CheckResult = await digitalizacija.CheckForAs4ExchangeErrors(eInvoiceProvidersEnum.MeR, environment, GlobalSettings.currentCompany.OIB, row.InterniBrojDokumenta, row.DatumDokumenta, eraPristupnaTocka, eraPristupnaTockaPostavke, eraPristupnaTockaOvlasti);
                    }
                    else
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (as4CheckResult == null)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.as4CheckFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // When Item1 is true, Item2 holds the text to show. When Item1 is false or
                        // null, the partner name and the generic as4CheckFailed text are shown, as
                        // a warning or as an error.
                        if (as4CheckResult.Item1 == true)
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, as4CheckResult.Item2, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            if (as4CheckResult.Item1 == false)
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, row.PartnerNaziv + Environment.NewLine + AppStringProwisEInvoice.as4CheckFailed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                XtraMessageBox.Show(this.LookAndFeel, this, row.PartnerNaziv + Environment.NewLine + AppStringProwisEInvoice.as4CheckFailed, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.as4CheckFailed, AppStringGlobal.noDataAvaliable, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.noData, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a repeated fiscalization request for the focused invoice. This works only for
        /// ePoslovanje rows, using the production or demo API key. popGridMenu_BeforePopup offers
        /// the item only for such rows that are not yet fiscalized.
        /// </summary>
        private async void bbtnSendFiscalRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var row = mxgvMain.GetFocusedRow() as EraSentDto;

                if (row != null)
                {
                    // The splash is shown before the provider check, so the unsupported-provider
                    // path has to close it again before showing its warning.
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                    try { SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.SendingRepeatedFicalRequest, null); }
                    catch { }

                    //Dohvat Postavki provajdera
                    if (row.PtOznaka != (int)eInvoiceProvidersEnum.ePoslovanje)
                    {
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.operationNotSupported, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var environment = EnvironmentEnum.PRODUCTION;
                    EraPristupnaTocka eraPristupnaTocka = null;
                    EraPristupnaTockaPostavke eraPristupnaTockaPostavke = null;
                    string apiKljuc = null;

                    using (ZalnotecDataContext dbZalnotecData = new ZalnotecDataContext())
                    {
                        eraPristupnaTocka = dbZalnotecData.EraPristupnaTocka.Where(x => x.SwIdentifikator == row.PtOznaka).FirstOrDefault();
                        if (eraPristupnaTocka != null)
                        {
                            eraPristupnaTockaPostavke = dbZalnotecData.EraPristupnaTockaPostavke.Where(x => x.EraPristupnaTocka_Id == eraPristupnaTocka.Id).FirstOrDefault();
                        }
                        else
                        {
                            SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.unknownPt, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // The environment and the API key are chosen with the same comparison, so a
                    // demo environment always uses the DemoApiKljuc.
                    environment = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? EnvironmentEnum.PRODUCTION : EnvironmentEnum.DEMO;
                    apiKljuc = eraPristupnaTockaPostavke.OkolinaIdentifikator == (int)EnvironmentEnum.PRODUCTION ? eraPristupnaTockaPostavke.ApiKljuc : eraPristupnaTockaPostavke.DemoApiKljuc;

                    //Post na ePosl
                    var postHandler = new ePoslovanjeHandler(environment, apiKljuc);
                    // The request is identified by the access point's own document identifier.
                    var postResult = await postHandler.PostFiscalizationRequest(row.PtIdentifikator);

                    if (postResult != null)
                    {
                        // On success, any response body is appended below the success text; an
                        // empty body shows the success text alone.
                        if (postResult.isSuccess)
                        {
                            if (string.IsNullOrEmpty(postResult.bodyResponse))
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestSucceded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestSucceded + Environment.NewLine + Environment.NewLine + postResult.bodyResponse.ToString(), AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            // A failure with an errorResponse shows its error and details. A
                            // failure without one, or a null result, falls through to the generic
                            // repeated-fiscalization error below.
                            if (postResult.errorResponse != null)
                            {
                                SplashScreenManager.CloseForm(false, true);
                                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.repeatedFiscalRequestFailed + Environment.NewLine + AppStringProwisEInvoice.errorDescription + Environment.NewLine + Environment.NewLine + postResult.errorResponse.error + Environment.NewLine + postResult.errorResponse.details, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }

                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false, true);
                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex, nameof(bbtnSendFiscalRequest_ItemClick) + " (SENT)");
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringProwisEInvoice.errorDuringRepeatedFiscalization, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Menu entry for the rejection reason. It is offered only when the focused row's business
        /// status is ODBIJEN.
        /// </summary>
        private void bbtnShowRejectReason_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Only data rows have non-negative handles. Group rows and a grid without a
                // focused row are skipped silently.
                int rowHandle = mxgvMain.FocusedRowHandle;
                if (rowHandle >= 0)
                {
                    ShowRejectReasonNote(rowHandle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Colours each data row by document type and sets the font by copy flag, using the legend
        /// labels as the source so that rows always match the legend.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                var row = mxgvMain.GetRow(e.RowHandle) as EraSentDto;
                if (row != null)
                {
                    // Credit notes take the legend's Warning skin colour set in the constructor;
                    // all other types take the invoice label's colour.
                    if (row.Tip_Id == (int)UblDocumentTypeEnum.CREDIT_NOTE) //Odobrenje - 2
                    {
                        e.Appearance.ForeColor = mxlblColOdobrenje.ForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = mxlblColRacun.ForeColor;
                    }

                    // Copies use mxlblColCopy's font, which the designer loads from resources.
                    // Other rows take the invoice label's font, so both cases set UseFont and no
                    // earlier font carries over.
                    if (row.IsKopija == true)
                    {
                        e.Appearance.Font = mxlblColCopy.Font;
                        e.Appearance.Options.UseFont = true;
                    }
                    else
                    {
                        e.Appearance.Font = mxlblColRacun.Font;
                        e.Appearance.Options.UseFont = true;
                    }
                }
            }
        }

        /// <summary>
        /// Highlights status cells. It applies only when the cell value is the boxed enum, so
        /// values of any other type keep the row styling from mxgvMain_RowStyle.
        /// </summary>
        private void mxgvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "StatusExp")
            {
                var cellValue = e.CellValue;
                // POSLANO uses the Information colour. ODBIJENO is bold Critical. Every other
                // status is reset to WindowText and regular weight, so recycled appearance objects
                // do not keep an earlier highlight.
                if (cellValue is UblStatusEnum)
                {
                    var status = (UblStatusEnum)cellValue;
                    if (status == UblStatusEnum.POSLANO)
                    {
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Information;
                    }
                    else if (status == UblStatusEnum.ODBIJENO)
                    {
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.WindowText;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                    }
                }
            }

            // A rejected business status is bold Critical. Any other process status is reset to
            // the normal colour and weight.
            if (e.Column.FieldName == "PoslovniStatusExp")
            {
                var cellValue = e.CellValue;
                if (cellValue is UblProcessStatusEnum)
                {
                    var processStatus = (UblProcessStatusEnum)cellValue;
                    if (processStatus == UblProcessStatusEnum.ODBIJEN)
                    {
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.WindowText;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// A click on the business-status cell of a data row shows the rejection reason. For a row
        /// that was not rejected, it shows the "no data" message instead. Errors are ignored.
        /// </summary>
        private void mxgvMain_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // A handle greater than -1 limits this to data rows, so clicks on group rows and
                // the auto-filter row are ignored.
                if (e.Column.FieldName == "PoslovniStatusExp" && e.RowHandle > -1)
                {
                    ShowRejectReasonNote(e.RowHandle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the row menu on a right-click. Visibility of the conditional items is decided in
        /// popGridMenu_BeforePopup just before it appears.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) // ako se traži desni click
            {
                // The hit test counts only data rows, so right-clicks on headers, the filter row
                // or empty space open no menu.
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow) //provjerava da li je kliknuto unutar redova (zaglavlja ne broji)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Switching the invoice database reloads the grid, but only after the first load, so that
        /// filling the lookup at startup does not start a second load.
        /// </summary>
        private void mxlueEraDatabase_EditValueChanged(object sender, EventArgs e)
        {
            if (isFormFirstOpened == false)
            {
                mxbtnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Handles the popup items that have no ItemClick of their own: copy, refresh status,
        /// attachments and send copy. The items with their own handlers also raise this event, but
        /// none of the name checks below match them.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var focusedRow = mxgvMain.GetFocusedRow() as EraSentDto;
            // This reads the value of the focused cell in the focused column, and it is what the
            // copy item puts on the clipboard.
            var fieldObject = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName); //Ako je click on column cell, uzmi vrijednost te kol polja, ako je clik na red, ne.
            if (focusedRow == null)
            {
                return;
            }

            // Only clicks coming from links inside popGridMenu are acted on.
            if (focusedRow != null && e.Link.LinkedObject == popGridMenu)
            {
                // A non-empty cell value is copied as text. A null or empty value clears the
                // clipboard, because SetText does not accept an empty string.
                if (e.Item.Name == bbtnCopy.Name)
                {
                    if (fieldObject != null && fieldObject.ToString().Length > 0)
                    {
                        Clipboard.SetText(fieldObject.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                else if (e.Item.Name == bbtnRefreshStatus.Name)
                {
                    // The menu items reuse the in-grid button handlers, and those handlers work on
                    // the focused row as well.
                    ribtnRefreshStatus_Click(sender, e);
                }
                else if (e.Item.Name == bbtnAttachments.Name)
                {
                    ribtnAttachments_Click(sender, e);
                }
                else if (e.Item.Name == bbtnSendCopy.Name)
                {
                    ribtnSendCopy_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Decides which conditional items appear for the focused row before the menu opens. Items
        /// are switched between Always and Never, and the menu then shows only the visible ones.
        /// </summary>
        private void popGridMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            //ponisti sve linkove koji se nebi trebali prikazati - then proceed
            var focusedRow = mxgvMain.GetFocusedRow() as EraSentDto;
            var fieldObject = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (focusedRow == null)
            {
                return;
            }

            // The AS4 check is offered for MeR rows whose Status_Id is FAILED and hidden for other
            // MeR rows. Rows of other providers do not change this setting.
            if (focusedRow.PtOznaka == (int)eInvoiceProvidersEnum.MeR)
            {
                if (focusedRow.Status_Id == (int)UblStatusEnum.FAILED)
                {
                    bbtnAs4ErrorCheck.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bbtnAs4ErrorCheck.Visibility = BarItemVisibility.Never;
                }
            }

            // The repeated fiscal request appears only for ePoslovanje rows that are not yet
            // fiscalized, matching the single provider bbtnSendFiscalRequest_ItemClick supports.
            if (focusedRow.PtOznaka == (int)eInvoiceProvidersEnum.ePoslovanje && focusedRow.IsFiskaliziran == false)
            {
                bbtnSendFiscalRequest.Visibility = BarItemVisibility.Always;
            }
            else
            {
                bbtnSendFiscalRequest.Visibility = BarItemVisibility.Never;
            }

            // The rejection reason entry appears only when the business status is ODBIJEN.
            if (focusedRow.PoslovniStatusExp == UblProcessStatusEnum.ODBIJEN)
            {
                bbtnShowRejectReason.Visibility = BarItemVisibility.Always;
            }
            else
            {
                bbtnShowRejectReason.Visibility = BarItemVisibility.Never;
            }
        }
        #endregion
    }
}
