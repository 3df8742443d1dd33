/*
 * Lets a support user or superadmin pick one of the current company's EracuniDatabase records and
 * a direction (SENT or RECEIVED), then shows that direction's active documents in the main grid,
 * the focused document's log entries in the details grid, and the focused log message in the memo,
 * indented when it parses as JSON. Control runs from Shown (fill the database lookup, then load
 * documents) to mxgvMain_FocusedRowChanged (LoadDetails) to mxgvDetails_DataSourceChanged and
 * mxgvDetails_FocusedRowChanged (memo). Every load first reads the database selected in
 * mxlueEraDatabase and passes it to
 * GlobalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString before opening a
 * ZalnotecInvoicesContext. The shared field currSelection decides which load method, DTO cast and
 * log table are used everywhere. In MDI child mode, each activation reloads both lists and keeps
 * the selected database and the focused document.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization.ProwisEInvoice;
using Zalnotec.Models.Mappings;
using Zalnotec.Models.ZalnotecInvoices;
using Zalnotec.Models.ZalnotecMaster;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;
using static System.Collections.Specialized.BitVector32;
using Task = System.Threading.Tasks.Task;

namespace Zalnotec.MainForms.Sistem
{
    public partial class frmEraDatabaseViewer : XtraForm
    {
        /// <summary>
        /// Set to true only when the first document load in Shown succeeds while the form is an MDI
        /// child, so Activated does nothing until then. A user who is refused access makes that
        /// load return false, so their activations never reload.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;

        private readonly bool isMdiChild;

        /// <summary>
        /// True while the constructor runs, so that setting mxlueSource.EditValue there does not
        /// trigger a reload through mxlueSource_EditValueChanged before any database is loaded.
        /// </summary>
        private bool isFirstRun = true;

        /// <summary>
        /// Starts as SENT to match the initial EditValue of mxlueSource. It is changed only in
        /// mxlueSource_EditValueChanged.
        /// </summary>
        private MyOptionSelectionEnum currSelection= MyOptionSelectionEnum.SENT;

        public frmEraDatabaseViewer(bool isMdiChild)
        {
            InitializeComponent();

            // Fixed identifiers for both grids, assigned after InitializeComponent so they replace
            // the empty values the designer sets.
            mxgMain.mxUID = "c7873a06-1770-4bd5-a978-479ee793f136";
            mxgDetails.mxUID = "a5d115a1-4028-469e-9d80-8fbd0080a0da";

            // Only a standalone window is resized and placed. As an MDI child it keeps the size
            // its parent gives it.
            if (!isMdiChild)
            {
                try
                {
                    Screen scrn = Screen.FromControl(this);

                    // Size is a fraction of the working area, taken from the static screen
                    // constants. With a working area of 1920x1040 at the origin, Left is 1920/4 =
                    // 480 and Top is 1040/4 = 260.
                    this.Width = Convert.ToInt32(scrn.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(scrn.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (scrn.WorkingArea.Top + scrn.WorkingArea.Height) / 4;
                    this.Left = (scrn.WorkingArea.Left + scrn.WorkingArea.Width) / 4;
                }
                catch
                {
                    //currently do nothing
                }
            }

            this.isMdiChild = isMdiChild;

            // Each item of the list from GetEnumDescriptionList exposes Key (the enum value) and
            // Value (its text). mxlueSource_EditValueChanged reads Key back by reflection.
            mxlueSource.Properties.ValueMember = "Key";
            mxlueSource.Properties.DisplayMember = "Value";
            mxlueSource.Properties.DataSource = Zalnotec.Handlers.EnumHandler.GetEnumDescriptionList<MyOptionSelectionEnum>();
            mxlueSource.EditValue = MyOptionSelectionEnum.SENT;

            // Each direction has its own mapper with one profile. LoadDataSent and
            // LoadDataReceived pass its ConfigurationProvider to ProjectTo, so the DTO projection
            // becomes part of the EF query.
            var configSent = new MapperConfiguration(cfg => {
                cfg.AddProfile<EraSentProfile>();
            });
            _mapperSent = configSent.CreateMapper();

            var configReceived = new MapperConfiguration(cfg => {
                cfg.AddProfile<EraReceivedProfile>();
            });
            _mapperReceived = configReceived.CreateMapper();

            // From here on, a change in mxlueSource reloads the grid.
            isFirstRun = false;
        }

        private readonly IMapper _mapperSent;

        private readonly IMapper _mapperReceived;

        private void frmEraDatabaseViewer_Load(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Puts the splitter at about 74% of the width (for example 1350 / 1.35 = 1000). Passing
        /// null to LoadBazePodatakas selects the first database, which is the highest Id because
        /// the list is sorted by Id descending.
        /// </summary>
        private async void frmEraDatabaseViewer_Shown(object sender, EventArgs e)
        {
            this.sccMain.SplitterPosition = (int)(this.sccMain.Width / 1.35f);

            // LoadBazePodatakas shows its own message when it throws, so an exception here leads
            // to two messages before the form closes.
            if (!await LoadBazePodatakas(null))
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }

            // Waits 300 ms after the lookup is filled and before the documents are queried.
            await Task.Delay(300);

            bool res = true;

            if (currSelection == MyOptionSelectionEnum.SENT)
            {
                res = await LoadDataSent();
            }
            else { 
                res = await LoadDataReceived();
            }


            //opened in Mdi Child mode
            if (res && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// F5 runs the refresh only while the button is enabled. LoadDataSent and LoadDataReceived
        /// disable the button for users without access, so F5 stops working for them as well.
        /// </summary>
        private void frmEraDatabaseViewer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
        }

        /// <summary>
        /// Reloads the database list and keeps the current selection by its Id. It then reloads the
        /// documents and passes the focused DTO, so the same document Id is focused again after the
        /// data is replaced.
        /// </summary>
        private async void frmEraDatabaseViewer_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                //opened in mdi child mode
                var dataBase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (!await LoadBazePodatakas(dataBase))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.dbOrPtError + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                if (currSelection == MyOptionSelectionEnum.SENT)
                { 
                    EraSentDto docSent = mxgvMain.GetFocusedRow() as EraSentDto;
                    if (docSent != null)
                    {
                        await LoadDataSent(docSent);
                    }
                    else
                    { 
                        await LoadDataSent(null);
                    }

                }
                else { 
                    //Primanje

                    EraReceivedDto docReceive = mxgvMain.GetFocusedRow() as EraReceivedDto;
                    if (docReceive != null)
                    {
                        await LoadDataReceived(docReceive);
                    }
                    else
                    {
                        await LoadDataReceived(null);
                    }

                }


            }
        }

        #region *** load ***

        /// <summary>
        /// Loads the EracuniDatabase rows of GlobalSettings.currentCompany, with Tvrtka included,
        /// newest Id first, and binds them to mxlueEraDatabase by Id with NazivExp as the display
        /// text. Any exception shows a configuration error and returns false.
        /// </summary>
        private async Task<bool> LoadBazePodatakas(EracuniDatabase selDatabase)
        {
            try
            {

                List<EracuniDatabase> databases = null;

              using (var dbEraBazaPodatakaContext = new ZalnotecMasterContext())
                { 
                databases = await dbEraBazaPodatakaContext.EracuniDatabase.Include(x => x.Tvrtka).Where(x => x.Tvrtka_Id == GlobalSettings.currentCompany.Id).OrderByDescending(x => x.Id).ToListAsync();
                }

                if (databases != null)
                {
                    mxlueEraDatabase.Properties.DisplayMember = "NazivExp";
                    mxlueEraDatabase.Properties.ValueMember = "Id";
                    mxlueEraDatabase.Properties.DataSource = databases;

                    if (selDatabase != null)
                    { 
                        // Selects the same database again by its Id after the DataSource has been
                        // replaced.
                        mxlueEraDatabase.EditValue = selDatabase.Id;
                    }
                    else
                    {
                        // With an empty list, ItemIndex 0 selects nothing, so the later document
                        // loads return false because GetSelectedDataRow is null.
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
                XtraMessageBox.Show(LookAndFeel, this, AppStringProwisEInvoice.errorReadingPtConfiguration + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft + Environment.NewLine + Environment.NewLine + AppStringProwisEInvoice.statusRefreshNotPossibleWithoutPt, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns false without any message when no database is selected or the connection setup
        /// fails. A header restores focus to that document's Id after the data is replaced. A
        /// handle of 0 or more is focused directly. A load error is logged, shown to the user and
        /// returns false.
        /// </summary>
        private async Task<bool> LoadDataSent(EraSentDto header = null, int? handle = null)
        {
            try
            {
                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase == null)
                {
                    return false;
                }

                GlobalHelper globalHelper = new GlobalHelper();
                // Called for the selected database before the ZalnotecInvoicesContext below is
                // created.
                var eraRes = globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase);
                if (!eraRes)
                {
                    return false;
                }

                UiHandler.Block(this);

                // Opens the splash only if none is open already. A failed SendCommand is ignored
                // so that the load still runs.
                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                }
                try
                {
                    SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                }
                catch
                {
                }

                using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                {
                    // The access check runs on every load. It undoes the block and the splash
                    // before warning, because the method returns early here.
                    if (!GlobalSettings.currentUser.isSupportUser && !GlobalSettings.SUPERADMIN)
                    {
                        mxbtnRefresh.Enabled = false;
                        UiHandler.Unblock(this);
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.accessAllowedForSupportOnly, Zalnotec.Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    // The scroll position, find text and filter are saved before DataSource is
                    // replaced and written back after it, so a reload keeps what the user sees.
                    var topRowIndex = mxgvMain.TopRowIndex;

                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;



                    List<EraSentDto> sentDocuments = new List<EraSentDto>();

                    // Only rows with IsAktivan set are loaded, newest DatumSlanja first.
                    sentDocuments = await dbInvoice.EraSent.Where(c=>c.IsAktivan == true).OrderByDescending(c => c.DatumSlanja).ProjectTo<EraSentDto>(_mapperSent.ConfigurationProvider).ToListAsync();

                    mxgMain.DataSource = sentDocuments;

                    UiHandler.Unblock(this);

                    SplashScreenManager.CloseForm(false, true);

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                }

            }
            catch (Exception ex)
            {
                UiHandler.Unblock(this);

                SplashScreenManager.CloseForm(false, true);


                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);

                XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }





            //VIEW
            try
            {
                // This runs only after a successful load. The method returns true whether or not
                // focusing works. If header.Id is no longer in the grid, LocateByValue gives a
                // handle that matches no row.
                if (header != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, header.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else
                {
                    if (header == null && handle != null)
                    {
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
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Works like LoadDataSent, but for EraReceived rows with IsAktivan set, newest
        /// DatumPrimanja first, projected with _mapperReceived into EraReceivedDto.
        /// </summary>
        private async Task<bool> LoadDataReceived(EraReceivedDto header = null, int? handle = null)
        {
            try
            {
                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase == null)
                {
                    return false;
                }

                GlobalHelper globalHelper = new GlobalHelper();
                var eraRes = globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase);
                if (!eraRes)
                {
                    return false;
                }

                UiHandler.Block(this);

                if (SplashScreenManager.Default == null)
                {
                    SplashScreenManager.ShowForm(this, typeof(splProwisEracun), false, false, false, false);
                }
                try
                {
                    SplashScreenManager.Default.SendCommand(splProwisEracun.SplashScreenCommand.Opening, null);
                }
                catch
                {
                }

                using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                {
                    if (!GlobalSettings.currentUser.isSupportUser && !GlobalSettings.SUPERADMIN)
                    {
                        mxbtnRefresh.Enabled = false;
                        UiHandler.Unblock(this);
                        SplashScreenManager.CloseForm(false, true);
                        XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.accessAllowedForSupportOnly, Zalnotec.Localization.AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    var topRowIndex = mxgvMain.TopRowIndex;

                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;


                    List<EraReceivedDto> receivedDocuments = new List<EraReceivedDto>();

                    receivedDocuments = await dbInvoice.EraReceived.Where(c=>c.IsAktivan == true).OrderByDescending(c => c.DatumPrimanja).ProjectTo<EraReceivedDto>(_mapperReceived.ConfigurationProvider).ToListAsync();

                    mxgMain.DataSource = receivedDocuments;

                    UiHandler.Unblock(this);

                    SplashScreenManager.CloseForm(false, true);

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                }

            }
            catch (Exception ex)
            {
                UiHandler.Unblock(this);

                SplashScreenManager.CloseForm(false, true);


                LogHandler.ErrorLog(ModuleEnum.PROWIS_ERACUN, ex);

                XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }





            //VIEW
            try
            {
                if (header != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, header.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else
                {
                    if (header == null && handle != null)
                    {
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
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Reads the main-grid row at mHandle and casts it to the DTO type of currSelection. When
        /// the cast gives null, for example because the handle is invalid, the details grid keeps
        /// its previous entries. Any exception returns false with no message or log entry.
        /// </summary>
        private async Task<bool> LoadDetails(object mRow, int mHandle)
        {

            try
            {

                var selDatabase = mxlueEraDatabase.GetSelectedDataRow() as EracuniDatabase;
                if (selDatabase == null)
                {
                    return false;
                }

                GlobalHelper globalHelper = new GlobalHelper();
                var eraRes = globalHelper.InitializeEInvoiceZalnotecDatabaseConnectionString(selDatabase);
                if (!eraRes)
                {
                    return false;
                }


                if (currSelection== MyOptionSelectionEnum.SENT) { 
                var docSentDetails = mxgvMain.GetRow(mHandle) as EraSentDto;
                if (docSentDetails != null)
                {
                    using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                    {
                        // Log entries are matched on the document Id, newest LocalTimestamp first.
                        // Setting DataSource raises mxgvDetails_DataSourceChanged, which fills the
                        // memo.
                        var eraLogEntries = await dbInvoice.EraSentLog.Where(c => c.EraSent_Id == docSentDetails.Id).OrderByDescending(c => c.LocalTimestamp).ToListAsync();

                        mxgDetails.DataSource = eraLogEntries;
                    }
                }
                } else { 
                    var docReceiveDetails = mxgvMain.GetRow(mHandle) as EraReceivedDto;
                    if (docReceiveDetails != null)
                    {
                        using (ZalnotecInvoicesContext dbInvoice = new ZalnotecInvoicesContext())
                        {
                            var eraLogEntries = await dbInvoice.EraReceivedLog.Where(c => c.EraReceived_Id == docReceiveDetails.Id).OrderByDescending(c => c.LocalTimestamp).ToListAsync();

                            mxgDetails.DataSource = eraLogEntries;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion


        #region *** events ***

        /// <summary>
        /// Scroll position, find text and filter are cleared first, so the values the load methods
        /// save and restore are the cleared ones. No header is passed, so focus is not restored to
        /// a document.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            if (currSelection == MyOptionSelectionEnum.SENT)
            {
                await LoadDataSent();
            }
            else
            { 
                await LoadDataReceived();
            }
        }
        #endregion

        /// <summary>
        /// Ignored while the constructor runs. Key is read by reflection because the item type of
        /// the lookup list is known only at run time. The handler then calls the refresh handler
        /// without awaiting it.
        /// </summary>
        private void mxlueSource_EditValueChanged(object sender, EventArgs e)
        {
            if (!isFirstRun)
            { 
                var selRowPtrAsDto = this.mxlueSource.GetSelectedDataRow() as dynamic;
                if (selRowPtrAsDto != null)
                {
                    // The value of Key is cast straight to MyOptionSelectionEnum.
                    currSelection = (MyOptionSelectionEnum)selRowPtrAsDto.GetType().GetProperty("Key").GetValue(selRowPtrAsDto);
                    mxbtnRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The result of LoadDetails is ignored, so a failed details load leaves the grid unchanged
        /// without telling the user.
        /// </summary>
        private async void mxgvMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            await  LoadDetails(mxgvMain.GetFocusedRow(), e.FocusedRowHandle);
        }

        /// <summary>
        /// The memo shows the Message of the focused log entry. If the text parses as JSON it is
        /// re-serialized with indentation, for example {"a":1} becomes a block over several lines.
        /// Otherwise the parse throws and the raw text is kept. If no row matches the handle, the
        /// memo keeps its previous text.
        /// </summary>
        private void mxgvDetails_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (currSelection == MyOptionSelectionEnum.SENT)
            { 
               var rowDet = mxgvDetails.GetRow(e.FocusedRowHandle) as EraSentLog;
                if (rowDet != null)
                {
                    this.mxmemoDetails.Clear();

                    string logMsg = rowDet.Message;
                    try 
                    {
                        logMsg = Newtonsoft.Json.JsonConvert.SerializeObject(Newtonsoft.Json.JsonConvert.DeserializeObject(rowDet.Message), Newtonsoft.Json.Formatting.Indented);
                    }
                    catch 
                    {
                        //Continue
                    }

                    mxmemoDetails.Text = logMsg;
                }
            }
            else
            {
                var rowDet = mxgvDetails.GetRow(e.FocusedRowHandle) as EraReceivedLog;
                if (rowDet != null)
                {
                    this.mxmemoDetails.Clear();

                    string logMsg = rowDet.Message;
                    try
                    {
                        logMsg = Newtonsoft.Json.JsonConvert.SerializeObject(Newtonsoft.Json.JsonConvert.DeserializeObject(rowDet.Message), Newtonsoft.Json.Formatting.Indented);
                    }
                    catch
                    {
                        //Continue
                    }

                    mxmemoDetails.Text = logMsg;
                }
            }

        }

        /// <summary>
        /// Calls the focus handler directly with the first visible row, so the memo matches the new
        /// log list. With an empty list no row matches, and the memo is left unchanged.
        /// </summary>
        private void mxgvDetails_DataSourceChanged(object sender, EventArgs e)
        {
            int rowHandle = mxgvDetails.GetVisibleRowHandle(0);
            DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs firstRowArgs = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(0, rowHandle);
            mxgvDetails_FocusedRowChanged(sender, firstRowArgs);
        }

        /// <summary>
        /// The values 1 and 2 are the Key values listed in mxlueSource. The Description texts come
        /// from GetEnumDescriptionList and are shown as the display values.
        /// </summary>
        enum MyOptionSelectionEnum
        {
            [Description("Poslani eRačuni")] SENT = 1,
            [Description("Primljeni eRačuni")] RECEIVED = 2
        }
    }
}
