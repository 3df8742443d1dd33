/*
 * Shows sent documents recorded as non-e-invoices from one of the current company's invoice
 * databases, and refreshes their reporting status. The user picks a database and a date range.
 * LoadData clamps the range to the database's open and close dates, asks the DigitalizacijaHandler
 * to update reporting status for that range, then rebinds the grid to every active row flagged as
 * a non-e-invoice. It keeps the user's find text, filter, scroll position and focused row across
 * the rebind. Per-row buttons and a right-click menu refresh one document's status by its
 * PtIdentifikator or open its attachments from the stored XML. Shown must fill the database list
 * and connection settings before any load, and isFormFirstOpened stops lookup changes from
 * reloading until the first load has run.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ObraRix.Common.Enums;
using ObraRix.Providers.Common;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Helpers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.Settings.Global;
using Zalnotec.Handlers;
using System.Xml;
using Zalnotec.Enums.Modules;
using DevExpress.XtraSplashScreen;
using Zalnotec.Splashes;
using Zalnotec.DB.Connections;

namespace Zalnotec.Applications.EvvarenEInvoice;

public partial class frmEvvarenEracunIzvjestavanjePoslano : XtraForm
{
    #region Varijable
    /// <summary>
    /// Starts with default rights and is replaced in Shown; LoadData reads its read, write and
    /// read-only flags on every load, so a load before Shown would see the defaults.
    /// </summary>
    UserRights userRights = new();
    /// <summary>
    /// The current user's settings row, read once in Shown; its four connection fields must all be
    /// non-empty or the form closes.
    /// </summary>
    private PostavkeKorisnik postavkeKorisnik;
    /// <summary>
    /// Becomes true only after the first successful load in Shown, and gates the reload in
    /// Activated, so activations during startup do nothing.
    /// </summary>
    private bool isOpenedInMdiChildMode = false;
    private readonly bool isMdiChild;
    /// <summary>
    /// Stays true until LoadData finishes its first pass; while true, selection changes in the
    /// database lookup do not trigger a reload.
    /// </summary>
    private bool isFormFirstOpened = true;
    /// <summary>
    /// Built once in the constructor from EraSentProfile and used by every ProjectTo call that
    /// turns EraSent rows into grid DTOs.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// Shared by the range-wide status update in LoadData and the single-document update in the row
    /// refresh button.
    /// </summary>
    private readonly DigitalizacijaHandler digitalizacija = new DigitalizacijaHandler();
    #endregion

    #region Inicijalizacija
    /// <summary>
    /// Sets the default date range and window size and builds the mapper; no data is read here,
    /// because that waits for Shown.
    /// </summary>
    public frmEvvarenEracunIzvjestavanjePoslano(bool isMdiChild)
    {
        InitializeComponent();

        // InitializeComponent leaves this identifier as an empty string, so it has to be assigned
        // after that call.
        mxgMain.mxUID = "b6f5d475-607e-4e8a-8f5e-dbe05cb5a161";

        // The legend labels double as the colour source for mxgvMain_RowStyle, so the legend and
        // the row colours always match.
        mxlblColOdobrenje.ForeColor = DXSkinColors.ForeColors.Warning;
        mxlblColRacun.ForeColor = DXSkinColors.ForeColors.WindowText;

        // The range starts the configured number of days before today. For example, with a setting
        // of 7 the range runs from seven days ago at midnight to today.
        mxdtpFrom.EditValue = DateTime.Now.Date.AddDays(GlobalSettings.EInvoiceProwisRefreshOutboxStatusDaysFromToday * -1);
        mxdtpTo.EditValue = DateTime.Now.Date;

        // The window is sized and placed only when the form is not an MDI child; any failure here
        // keeps the designer size.
        if (!isMdiChild)
        {
            try
            {
                Screen currentScreen = Screen.FromControl(this);
                Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                // Places the window a quarter of the way into the working area. For example, a
                // working area with top 0 and height 1040 gives Top = 1040 / 4 = 260.
                Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
            }
            catch
            {
            }
        }
        this.isMdiChild = isMdiChild;

        // Only EraSentProfile is registered, so ProjectTo can map only the types that profile
        // covers.
        var config = new MapperConfiguration(cfg =>
        {
            cfg.AddProfile<EraSentProfile>();
        });

        _mapper = config.CreateMapper();
    }

    /// <summary>
    /// Startup order: the user's settings are read and their Evvaren connection fields checked,
    /// the invoice database list is filled, the Evvaren connection string is set, and the grid is
    /// loaded. A missing settings row or an empty field closes the form.
    /// </summary>
    private async void frmEvvarenEracunIzvjestavanjePoslano_Shown(object sender, EventArgs e)
    {
        // Lets typing in the lookup filter its list of databases.
        mxlueEraDatabase.Properties.SearchMode = SearchMode.AutoFilter;

        // Prava pristupa formi
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "WPR002");

        // The context is disposed right after the single settings row is read; later loads use
        // their own contexts.
        using (ZalnotecDataContext dbUserContext = new ZalnotecDataContext())
        {
            postavkeKorisnik = dbUserContext.PostavkeKorisnik.Where(x => x.ID == GlobalSettings.currentUser.Id).FirstOrDefault();
        }

        if (postavkeKorisnik != null)
        {
            // Provjeri postavke konekcije na evvaren robno poslovanje
            if (string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoServer) || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoUserName) || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoPass)
                || string.IsNullOrEmpty(postavkeKorisnik.ProwisRobnoDBName))
            {
                // The message is shown before Close so it stays tied to the still-open form.
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            else
            {
                // Provjeri pristupne podatke za evvaren bazu podataka
                if (!await LoadBazePodatakas(null))
                {
                    // LoadBazePodatakas must succeed first, because LoadData reads the selected
                    // lookup row and returns false when there is none.
                    XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
                // The tooltip controller is attached only once the form is known to stay open.
                mxgMain.ToolTipController = ttControler;

                // Postavi connection string za evvaren robno poslovanje
                ConnectionStrings.Prowis.SqlServer = postavkeKorisnik.ProwisRobnoServer;
                // These static connection settings are shared by everything that uses the Prowis
                // connection; this form replaces them with this user's values on each open.
                ConnectionStrings.Prowis.SqlUsername = postavkeKorisnik.ProwisRobnoUserName;
                ConnectionStrings.Prowis.SqlPassword = postavkeKorisnik.ProwisRobnoPass;
                ConnectionStrings.Prowis.SetupBConnectionString(postavkeKorisnik.ProwisRobnoDBName);

                // Waits 300 ms before the first load.
                await Task.Delay(300);
                // Učitaj podatke u grid
                if (await LoadData(null, null))
                {
                    // Records whether the form is hosted as an MDI child. Activated reloads only
                    // when this is true and the first load succeeded.
                    this.isOpenedInMdiChildMode = base.IsMdiChild;
                }
            }
        }
        else
        {
            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.prowisConnectionDataNotFound + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Close();
        }
    }

    /// <summary>
    /// F5 behaves like the refresh button and is ignored while that button is disabled, which
    /// LoadData does for users without write rights.
    /// </summary>
    private void frmEvvarenEracunIzvjestavanjePoslano_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
        {
            mxbtnRefresh_Click(sender, e);
        }
    }

    /// <summary>
    /// On each reactivation of an MDI child, the database list is re-read so that changes made
    /// elsewhere appear. The grid is then reloaded, keeping the chosen database and the focused
    /// row.
    /// </summary>
    private async void frmEvvarenEracunIzvjestavanjePoslano_Activated(object sender, EventArgs e)
    {
        if (isOpenedInMdiChildMode)
        {
            // The current selection is captured before the list is rebound, because rebinding
            // would otherwise reset it to the first entry.
            EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;

            if (!await LoadBazePodatakas(selDatabase))
            {
                XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            EraSentDto header = (EraSentDto)mxgvMain.GetFocusedRow();
            if (header != null)
            {
                await LoadData(header);
            }
            else
            {
                await LoadData(null);
            }
        }
    }
    #endregion

    #region Podaci

    /// <summary>
    /// Fills the lookup with the current company's invoice databases, newest Id first. It selects
    /// the given database by Id, or the first entry when none is given. On an exception it shows
    /// its own message and returns false; callers then show a second message and close the form.
    /// </summary>
    private async Task<bool> LoadBazePodatakas(EracuniDatabase selDatabase)
    {
        try
        {
            List<EracuniDatabase> eracuniDatabases = null;
            using (var dbEraBazaPodatakaContext = new ZalnotecMasterContext())
            {
                eracuniDatabases = await dbEraBazaPodatakaContext.EracuniDatabase
                    .Include(x => x.Tvrtka)
                    .Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id)
                    .OrderByDescending(x => x.Id)
                    .ToListAsync();
            }

            if (eracuniDatabases != null)
            {
                mxlueEraDatabase.Properties.DisplayMember = "NazivExp";
                mxlueEraDatabase.Properties.ValueMember = "Id";
                mxlueEraDatabase.Properties.DataSource = eracuniDatabases;
                if (selDatabase != null)
                {
                    mxlueEraDatabase.EditValue = selDatabase.Id;
                }
                else
                {
                    // Because the list is ordered by descending Id, index 0 is the database with
                    // the highest Id.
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
            XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.errorReadingPtConfiguration + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft + Environment.NewLine + Environment.NewLine + Localization.ProwisEInvoice.AppStringProwisEInvoice.statusRefreshNotPossibleWithoutPt, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// Returns false when no database is selected, its connection string cannot be set up, the user
    /// may not read, or an exception occurs. Otherwise it rebinds the grid and tries to restore
    /// focus, and returns true even if focusing fails. The header restores focus by Id; handle is
    /// used only when header is null.
    /// </summary>
    private async Task<bool> LoadData(EraSentDto? header, int? handle = null)
    {
        try
        {
            EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
            if (selDatabase == null)
            {
                return false;
            }

            var globalHelper = new GlobalHelper();
            // The invoice context created below depends on this connection string, so the selected
            // database must be set up before any query.
            if (!globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase))
            {
                return false;
            }

            // The form is blocked and the splash screen shown from here on, so every later return
            // or catch path has to unblock the form and close the splash.
            UiHandler.Block(this);

            // The splash screen is shown only when none is already open, so a splash left by a
            // caller is reused.
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
            }

            try
            {
                // Failing to update the splash text must not stop the load, so errors are ignored.
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                    splProwisEracun.SplashScreenCommand.LoadingSentInvoicesAndRefreshingData, null);
            }
            catch
            {
                // ignore
            }

            DateTime dateFrom;
            DateTime dateTo;
            List<EraSentDto> dataSource;
            using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
            {
                // The read-rights check runs after the UI is blocked, so this path undoes the
                // block and the splash itself before returning false.
                if (!userRights.isReadAllowed)
                {
                    UiHandler.Unblock(this);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                    return false;
                }

                // Scroll position, find text and filter are saved here because setting DataSource
                // resets them; they are restored after the rebind.
                int topRowIndex = mxgvMain.TopRowIndex;
                string findString = mxgvMain.FindFilterText;
                string filterString = mxgvMain.ActiveFilterString;

                dateFrom = ((DateTime)mxdtpFrom.EditValue).Date;
                // Extends the end to 23:59:59 so the whole last day is included. For example, an
                // end day chosen at midnight covers that day until one second before the next
                // midnight.
                dateTo = ((DateTime)mxdtpTo.EditValue).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                dataSource = new List<EraSentDto>();

                // Clamps the start to the database's opening day. For example, if the range starts
                // on day 1 and the database opened on day 10, the start becomes day 10. If the end
                // was then day 5, it becomes day 10 plus the inbox days setting, at 23:59:59. The
                // date editors are updated so the user sees the range that was used.
                if (dateFrom.Date < selDatabase.DatumOtvaranja.Date)
                {
                    dateFrom = selDatabase.DatumOtvaranja.Date;
                    mxdtpFrom.EditValue = dateFrom;
                    if (dateTo.Date <= dateFrom.Date)
                    {
                        dateTo = dateFrom.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday).AddHours(23).AddMinutes(59).AddSeconds(59);
                        mxdtpTo.EditValue = dateTo;
                    }
                }

                // An open-ended database has no closing date and skips this clamp.
                if (selDatabase.DatumZatvaranja != null)
                {
                    // An end on or after the closing day is pulled back to the closing day at
                    // 23:59:59. If that leaves the start at or after the end, the start moves back
                    // by the inbox days setting.
                    if (dateTo.Date >= selDatabase.DatumZatvaranja.Value.Date)
                    {
                        dateTo = selDatabase.DatumZatvaranja.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                        mxdtpTo.EditValue = dateTo;
                        if (dateFrom >= dateTo)
                        {
                            dateFrom = dateFrom.AddDays(GlobalSettings.EInvoiceProwisRefreshInboxStatusDaysFromToday * -1);
                            mxdtpFrom.EditValue = dateFrom;
                        }
                    }
                }

                // The clamped range bounds only this status update. The query below does not
                // filter by date.
                bool isUpdated = await digitalizacija.UpdateSentReportsStatusForNonEInovices(selDatabase, GlobalSettings.currentCompany.OIB, dateFrom, dateTo);

                // Selects every active row recorded as a non-e-invoice, newest sent first,
                // projected to DTOs. The grid is bound to this List, which the row refresh handler
                // relies on when it replaces a row in place.
                dataSource = await dbInvoice.EraSent
                    .Where(c => c.IsAktivan == true && c.IsEvidentiranKaoNeEracun == true)
                    .OrderByDescending(c => c.DatumSlanja)
                    .ProjectTo<EraSentDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                mxgMain.DataSource = dataSource;

                // A failed status update still leaves the freshly read rows in the grid; the user
                // is only warned.
                if (!isUpdated)
                {
                    UiHandler.Unblock(this);
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                    XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.statusRefreshFailed + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                UiHandler.Unblock(this);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);

                // From here on, changing the database in the lookup reloads the grid.
                isFormFirstOpened = false;

                mxgvMain.FindFilterText = findString;
                mxgvMain.ActiveFilterString = filterString;
                mxgvMain.TopRowIndex = topRowIndex;
            }

            // Runs after every successful load, so the refresh button, F5 and the per-row status
            // button are disabled for read-only users and users without write rights.
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
            {
                mxbtnRefresh.Enabled = ribtnRefreshStatus.Enabled = false;
            }
        }
        catch (Exception ex)
        {
            UiHandler.Unblock(this);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
            LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);
            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        // Update report labels
        UpdateReportLabels();

        try
        {
            if (header != null)
            {
                // Refocuses the same document by Id, because its row handle can change after a
                // reload.
                int rowHandle = mxgvMain.LocateByValue(colId.FieldName, header.Id);
                mxgvMain.FocusedRowHandle = rowHandle;
                return true;
            }
            if (header == null && handle != null)
            {
                // Negative handles are ignored, so no special or invalid row takes the focus.
                if (handle >= 0)
                {
                    mxgvMain.FocusedRowHandle = (int)handle;
                }

                return true;
            }

            return true;
        }
        catch
        {
            // The data is already loaded, so a focusing error does not count as a failed load.
            return true;
        }
    }
    #endregion

    #region Funkcije

    private void UpdateReportLabels()
    {
    }

    #endregion

    #region Dogadaji

    /// <summary>
    /// Reloads everything and keeps the focused document. F5 and a change of database also come
    /// through here.
    /// </summary>
    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        EraSentDto header = (EraSentDto)mxgvMain.GetFocusedRow();
        await LoadData(header);
    }

    /// <summary>
    /// Refreshes the status of the focused document only. The handler passes null dates and the
    /// document's PtIdentifikator, then swaps the grid row for a freshly read copy without
    /// reloading the whole list.
    /// </summary>
    private async void ribtnRefreshStatus_Click(object sender, EventArgs e)
    {
        if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
        }
        try
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.LoadingSentInvoicesAndRefreshingData, null);
        }
        catch { }
        // Update header status using inovice
        EraSentDto header = (EraSentDto)mxgvMain.GetFocusedRow();
        if (header != null)
        {
            EracuniDatabase selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
            if (selDatabase != null)
            {
                bool isUpdated = await digitalizacija.UpdateSentReportsStatusForNonEInovices(selDatabase, GlobalSettings.currentCompany.OIB, null, null, header.PtIdentifikator);
                if (!isUpdated)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                    XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.statusRefreshFailed + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                    {
                        // The fresh copy is looked up by PtIdentifikator alone and read without
                        // tracking, since it is only displayed.
                        EraSentDto freshHeader = dbInvoice.EraSent
                            .ProjectTo<EraSentDto>(_mapper.ConfigurationProvider).AsNoTracking().FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                        // Finds the displayed row by the same identifier, so the replacement keeps
                        // that row's position in the bound list.
                        EraSentDto editedHeader = (mxgvMain.DataSource as List<EraSentDto>).FirstOrDefault(p => p.PtIdentifikator == header.PtIdentifikator);

                        if (editedHeader != null && freshHeader != null)
                        {
                            int index = (mxgvMain.DataSource as List<EraSentDto>).IndexOf(editedHeader);
                            (mxgvMain.DataSource as List<EraSentDto>)[index] = freshHeader;
                            // Converts the list index back to a row handle so only that row is
                            // redrawn.
                            int handle = mxgvMain.GetRowHandle(index);
                            mxgvMain.RefreshRow(handle);
                        }
                    }
                }
            }
        }
        else
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
            XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.generalGridRowReadingError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        UpdateReportLabels();

        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
    }

    /// <summary>
    /// Opens the attachments of the focused document from its stored XML. The signed XML is used
    /// when present, otherwise the unsigned one. The document type, visualization and its extension
    /// are passed along with the XML.
    /// </summary>
    private void ribtnAttachments_Click(object sender, EventArgs e)
    {
        try
        {
            EraSentDto header = (EraSentDto)mxgvMain.GetFocusedRow();
            if (header != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                }
                catch { }
                using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                {
                    // The full entity is read here because the grid DTO does not carry the XML or
                    // the visualization data.
                    EraSent inDb = dbInvoice.EraSent.Where(x => x.PtIdentifikator == header.PtIdentifikator).FirstOrDefault();
                    if (inDb != null)
                    {
                        XmlHandler xmlHandler = new XmlHandler();
                        XmlDocument xmlDocument = xmlHandler.LoadXmlStringIntoXmlDocument(inDb.XmlPotpisani != null ? inDb.XmlPotpisani : inDb.XmlNepotpisani);
                        if (xmlDocument!=null)
                        {
                            // The splash is closed before the modal dialog opens, so it does not
                            // stay on screen while the dialog is shown.
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            ProwisEInvoice.frmProwisEracunAttachments frmEvvarenEracunAttachments = new ProwisEInvoice.frmProwisEracunAttachments(xmlDocument, (ObraRix.Common.Enums.UblDocumentTypeEnum)inDb.Tip_Id, inDb.Vizualizacija, inDb.VizualizacijaEkstenzija);
                            frmEvvarenEracunAttachments.ShowDialog();
                        }
                        else
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                            XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.generalGridRowReadingError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.generalGridRowReadingError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
                XtraMessageBox.Show(LookAndFeel, this, Localization.ProwisEInvoice.AppStringProwisEInvoice.generalGridRowReadingError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        catch (Exception ex)
        {
            // Any failure closes the splash and shows the exception text to the user.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, true);
            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalErrorMessage + Environment.NewLine + ex.Message, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Colours whole rows: credit notes take the warning colour of the legend label, and every
    /// other type takes the normal text colour.
    /// </summary>
    private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
    {
        // Only data rows have non-negative handles, so group rows and the auto-filter row are left
        // alone.
        if (e.RowHandle >= 0)
        {
            var row = (EraSentDto)mxgvMain.GetRow(e.RowHandle);
            if (row != null)
            {
                if (row.Tip_Id == (int)UblDocumentTypeEnum.CREDIT_NOTE)
                {
                    e.Appearance.ForeColor = mxlblColOdobrenje.ForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = mxlblColRacun.ForeColor;
                }
            }
        }
    }

    /// <summary>
    /// Styles status cells by value. A confirmed fiscalization uses the information colour, and a
    /// fiscalization error or a declined business status is shown bold in the critical colour.
    /// Other values are reset to regular text, so a reused appearance does not keep an earlier
    /// style.
    /// </summary>
    private void mxgvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
    {
        if (e.Column.FieldName == "StatusExp")
        {
            object val = e.CellValue;

            // The style applies only when the cell holds the enum itself; any other value type
            // leaves the cell unstyled.
            if (val is UblStatusEnum status)
            {
                switch (status)
                {
                    case UblStatusEnum.FiscalizationConfirmed:
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Information;
                        break;

                    case UblStatusEnum.FiscalizationError:
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        break;

                    default:
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.WindowText;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                        break;
                }
            }
        }
        else if (e.Column.FieldName == "PoslovniStatusExp")
        {
            object val = e.CellValue;

            if (val is UblProcessStatusEnum poslovniStatus)
            {
                switch (poslovniStatus)
                {
                    case UblProcessStatusEnum.Declined:
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        break;

                    default:
                        e.Appearance.ForeColor = DXSkinColors.ForeColors.WindowText;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Clicking a business status cell in a data row shows the stored rejection reason, or a
    /// no-data message when it is empty.
    /// </summary>
    private void mxgvMain_RowCellClick(object sender, RowCellClickEventArgs e)
    {
        try
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "PoslovniStatusExp" && e.RowHandle > -1)
            {
                EraSentDto row = view.GetRow(e.RowHandle) as EraSentDto;

                if (string.IsNullOrEmpty(row.RazlogOdbijanja))
                {
                    XtraMessageBox.Show(Localization.ProwisEInvoice.AppStringProwisEInvoice.noData, Localization.ProwisEInvoice.AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(row.RazlogOdbijanja, Localization.ProwisEInvoice.AppStringProwisEInvoice.report, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Opens the row menu at the cursor only for right-clicks that land on a data row; the menu's
    /// items are handled in barManGrid_ItemClick.
    /// </summary>
    private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
            return;

        var hi = mxgvMain.CalcHitInfo(e.Location);
        if (hi.InDataRow)
        {
            popGridMenu.ShowPopup(Control.MousePosition);
        }
    }
    /// <summary>
    /// During startup the lookup is filled and its first entry selected before any load, and this
    /// guard keeps that change from starting a second load.
    /// </summary>
    private void mxlueEraDatabase_EditValueChanged(object sender, EventArgs e)
    {
        if (!isFormFirstOpened)
        {
            mxbtnRefresh_Click(sender, e);
        }
    }
    /// <summary>
    /// Handles items of the whole bar manager but acts only on links in the grid popup, and only
    /// while a row is focused.
    /// </summary>
    private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        EraSentDto header = (EraSentDto)mxgvMain.GetFocusedRow();
        // Reads the focused cell value up front for the copy item.
        object val = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

        if (header == null)
        {
            return;
        }

        if (header != null && e.Link.LinkedObject == popGridMenu)
        {
            if (e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null cell clears the clipboard, so stale text is not left behind.
                if (val != null && val.ToString().Length > 0)
                {
                    Clipboard.SetText(val.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
            else if (e.Item.Name == bbtnRefreshStatus.Name)
            {
                // The menu items reuse the button handlers, so both paths behave alike on the
                // focused row.
                ribtnRefreshStatus_Click(sender, e);
            }
            else if (e.Item.Name == bbtnAttachments.Name)
            {
                ribtnAttachments_Click(sender, e);
            }
        }
    }
    #endregion
}
