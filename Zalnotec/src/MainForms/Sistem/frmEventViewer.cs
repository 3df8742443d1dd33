/*
 * Shows stored event-log entries for a chosen date range in a grid, with the focused entry's text
 * in a side pane. Every load goes through LoadData. It first checks that the current user is a
 * support user or superadmin, then queries the EventLog table for the range and rebinds the grid
 * while keeping the user's scroll position and filters. Loads start from Shown, from the refresh
 * button or F5, and, for an MDI child after its first good load, from every activation. Rows are
 * coloured by log level, and a right-click menu copies the focused cell.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Validators;
using Zalnotec.Enums;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.myControls;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
using Zalnotec.Splashes;

namespace Zalnotec.MainForms.Sistem
{
    /// <summary>
    /// Nothing is cached between loads; each LoadData call replaces the grid's whole bound list
    /// with a freshly queried one.
    /// </summary>
    public class frmEventViewer : XtraForm
    {
        /// <summary>
        /// Starts false and is set only in Shown after a successful first load of an MDI child;
        /// while false, the Activated handler does nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        private readonly bool isMdiChild;

        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxLabelControl mxlblTo;
        private Zalnotec.mxControls.mxLabelControl mxlblFrom;
        /// <summary>
        /// Only the "to" editor refuses empty input, so an empty "from" reaches LoadData as a null
        /// EditValue.
        /// </summary>
        private Zalnotec.mxControls.mxDateEdit mxdtpTo;
        private Zalnotec.mxControls.mxDateEdit mxdtpFrom;
        /// <summary>
        /// Its Enabled state doubles as the result of the last access check, and F5 consults it
        /// too.
        /// </summary>
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        /// <summary>
        /// Each column binds by FieldName to an EventLog property, and LoadData finds rows through
        /// colID's FieldName, so that name must keep matching the ID property.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnikID;
        private DevExpress.XtraGrid.Columns.GridColumn colKorisnikNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colSystemInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSourceApp;
        private DevExpress.XtraGrid.Columns.GridColumn colLogSourceModule;
        private DevExpress.XtraGrid.Columns.GridColumn colLogLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colLogLevelExp;
        private DevExpress.XtraGrid.Columns.GridColumn colLogDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colLogExtras;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineName;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineIpAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineDomain;
        private DevExpress.XtraGrid.Columns.GridColumn colMachineCurrentUser;
        /// <summary>
        /// Holds a header item and the Copy item; MouseUp opens it, and its clicks arrive through
        /// barManGrid's ItemClick handler.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Panel1 holds the grid and Panel2 the details memo; the designer splitter value is
        /// replaced in Shown.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl sccMain;
        /// <summary>
        /// Read-only and written only by the FocusedRowChanged handler.
        /// </summary>
        private Zalnotec.mxControls.mxMemoEdit mxmemoDetails;

        public frmEventViewer(bool isMdiChild)
        {
            // Must run first, since it creates every control and sets mxUID to an empty string
            // that the next line replaces.
            InitializeComponent();
            // This identifier keys the grid's saved layout, so changing it would detach users from
            // their stored column settings.
            mxgMain.mxUID = "5aa4d460-1c02-4972-a4b6-19d9dbaddb4c";

            // The default range covers the last fifteen days up to today.
            mxdtpFrom.EditValue = DateTime.Now.Date.AddDays(-15);
            mxdtpTo.EditValue = DateTime.Now.Date;

            // Outside MDI the form is sized to 80% of the screen's working area; any failure keeps
            // the designer size.
            if (!isMdiChild)
            {
                try
                {
                    System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // The position is a quarter of the working area's far edge; for a working area
                    // starting at 0 and 1040 pixels high, Top becomes 260.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }

            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Until isOpenedInMdiChildMode is set, activations do nothing, so the initial load comes
        /// from here alone.
        /// </summary>
        private async void frmEventViewer_Shown(object sender, EventArgs e)
        {
            // The splitter is placed once the form has its real width; with a width of 1300 the
            // grid gets 1000 pixels and the details pane the rest.
            sccMain.SplitterPosition = (int)(sccMain.Width / 1.3f);

            // Called with no arguments, so no row is refocused; LoadData returns false if access
            // was refused or the query failed.
            if (await LoadData())
            {
                // The reload-on-activate mode is switched on only after a successful first load; a
                // refused or failed load leaves it off, so activation never repeats the access
                // warning or error.
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private void frmEventViewer_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 acts like a click on the refresh button, including its reset of scroll and filters.
        /// It is ignored while the button is disabled, which happens after LoadData refuses the
        /// user.
        /// </summary>
        private void frmEventViewer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// When the form is an MDI child that has already loaded once, every activation reloads the
        /// list and tries to refocus the same entry by ID, so switching back to this window shows
        /// fresh data.
        /// </summary>
        private async void frmEventViewer_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // With an empty grid there is no focused row, and the reload goes ahead without
                // anything to refocus.
                var focusedRecord = (EventLog)mxgvMain.GetFocusedRow();
                if (focusedRecord != null)
                {
                    await LoadData(focusedRecord);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        #region UI & GRID ROUTINES

        /// <summary>
        /// Returns false only when access is refused or the query throws; refocusing errors still
        /// return true. When both are given, a record takes precedence over a handle.
        /// </summary>
        private async Task<bool> LoadData(EventLog record = null, int? handle = default)
        {
            try
            {
                // The context lives only for one load and is disposed once the list has been
                // materialised.
                using (var db = new ZalnotecDataContext())
                {
                    // The access check runs on every load, not once, so the refresh button is
                    // disabled and the warning repeats each time a non-support, non-superadmin
                    // user triggers a load.
                    if (!GlobalSettings.currentUser.isSupportUser && !GlobalSettings.SUPERADMIN)
                    {
                        // Disabling the button also blocks F5, and a later successful check
                        // enables it again.
                        mxbtnRefresh.Enabled = false;
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.accessAllowedForSupportOnly, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                    else
                    {
                        mxbtnRefresh.Enabled = true;
                    }

                    // The scroll position, find text and column filter are captured before
                    // rebinding because assigning a new DataSource would otherwise leave the user
                    // at the top with no filter.
                    var topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // An empty "from" editor converts from null to DateTime.MinValue, which leaves
                    // the range with no effective lower bound. A "from" later than "to" gives an
                    // empty list.
                    var dtOd = Convert.ToDateTime(mxdtpFrom.EditValue).Date;
                    // The upper bound is the last millisecond of the chosen day, so entries logged
                    // late on the "to" date are included; e.g. a "to" date of the 10th becomes the
                    // 10th at 23:59:59.999. Both bounds drop any time part the editors hold.
                    var dtDo = Convert.ToDateTime(mxdtpTo.EditValue).Date.AddHours(23).AddMinutes(59).AddSeconds(59).AddMilliseconds(999);
                    // Rows come newest first by ID and untracked, since the grid only reads them
                    // and each load opens a fresh context.
                    var dsMain = await (from x in db.EventLog.Where(x => x.LogDateTime >= dtOd && x.LogDateTime <= dtDo) orderby x.ID descending select x).AsNoTracking().ToListAsync();

                    mxgMain.DataSource = dsMain;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    // The scroll position is restored last, after the filters, so the saved index
                    // applies to the filtered row set.
                    mxgvMain.TopRowIndex = topRowIndex;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the message box appears, so the log entry exists
                // even if the user never dismisses the message.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Refocusing happens after the data is bound, because the row handles only exist once
            // the new list is in the grid. Failures here are swallowed and the load still counts
            // as successful.
            try
            {
                if ((record != null))
                {
                    // The entry is located by ID rather than by handle, since its position can
                    // change after new rows arrive at the top.
                    var rowHandle = mxgvMain.LocateByValue(colID.FieldName, record.ID);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (record == null && handle != null)
                {
                    // A negative handle is skipped so a group row or the auto-filter row is never
                    // forced as the focused row.
                    if (handle >= 0)
                    {
                        // The handle parameter is used only when no record is passed.
                        mxgvMain.FocusedRowHandle = (int)handle;
                    }

                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// The reset runs before LoadData captures the grid state, so the values captured and
        /// restored there are the cleared ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // An explicit refresh resets scroll and filters first, so the restore step inside
            // LoadData brings back an empty filter and the top of the list.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }
        #endregion

        #region GRID VIEW EVENTS
        /// <summary>
        /// Negative handles are the filter and group rows, which have no EventLog behind them and
        /// are left in the default style.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // The level is read by column name "LogLevel" from the bound row, so the colour
            // follows the data even if the colLogLevel column is hidden.
            if (e.RowHandle >= 0)
            {
                // Rows with an empty LogLevel convert to 0 and take whichever branch matches that
                // value, usually the plain text colour.
                int? logLevel = Convert.ToInt32(mxgvMain.GetRowCellValue(e.RowHandle, "LogLevel"));
                if (logLevel != null)
                {
                    if (logLevel == (int)NotificationCategoriesEnum.INFORMATION)
                    {
                        e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
                    }
                    else
                    {
                        if (logLevel == (int)NotificationCategoriesEnum.WARNING)
                        {
                            e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
                        }
                        else
                        {
                            if (logLevel == (int)NotificationCategoriesEnum.ERROR)
                            {
                                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                            }
                            else
                            {
                                // Fatal entries and exceptions share the critical colour with
                                // errors but are also drawn bold to stand out from ordinary
                                // errors.
                                if (logLevel == (int)NotificationCategoriesEnum.FATAL || logLevel == (int)NotificationCategoriesEnum.EXCEPTION)
                                {
                                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                                }
                                else
                                {
                                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When GetRow yields no EventLog, the pane is not cleared and keeps the previous entry's
        /// text.
        /// </summary>
        private void mxgvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var logEntry = (EventLog)mxgvMain.GetRow(e.FocusedRowHandle);
            if (logEntry != null)
            {
                this.mxmemoDetails.Clear();
                // This defaults to the raw description, so the catch below can leave it in place.
                // For example, {"a":1} is shown indented over several lines, while plain text such
                // as a sentence fails to parse and stays as stored.
                string logJson = logEntry.LogDescription;
                try
                {
                    // The description is parsed and re-serialised only to indent it; if it is not
                    // valid JSON the raw text is shown unchanged.
                    logJson = JsonConvert.SerializeObject(JsonConvert.DeserializeObject(logEntry.LogDescription), Newtonsoft.Json.Formatting.Indented);
                }
                catch
                {
                }

                // Extras are appended below a divider and never reformatted, so they show exactly
                // as stored.
                if (!string.IsNullOrEmpty(logEntry.LogExtras))
                {
                    // The divider is a fixed dashed line between the description and the stored
                    // extras.
                    logJson += System.Environment.NewLine + "---------------------------" + System.Environment.NewLine + logEntry.LogExtras;
                }

                this.mxmemoDetails.Text = logJson;
            }
        }
        #endregion

        #region MENI
        /// <summary>
        /// Nothing happens for other mouse buttons, so left clicks keep the grid's normal
        /// behaviour.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The menu opens only over data rows, so right-clicking headers or the filter row
                // keeps the grid's own menus.
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                {
                    // ShowPopup takes screen coordinates, so the cursor's screen position is used
                    // instead of e.Location, which is relative to the grid.
                    popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// BarManager raises this for every item it owns, so the handler checks both the menu link
        /// and the item name; clicks on the header item fall through with no effect.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without a focused data row the click is ignored, even though the cell value is read
            // first.
            EventLog focusedRow = (EventLog)mxgvMain.GetFocusedRow();
            // The cell value is read from whichever column has focus, so Copy takes the single
            // clicked cell rather than the whole row.
            var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (focusedRow == null)
            {
                return;
            }
            else
            {
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // An empty or null cell clears the clipboard instead of calling SetText,
                        // which rejects an empty string.
                        if ((value != null) && (value.ToString().Length > 0))
                        {
                            System.Windows.Forms.Clipboard.SetText(value.ToString());
                        }
                        else
                        {
                            System.Windows.Forms.Clipboard.Clear();
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the popup menu and bar manager, before the
        /// form's own controls are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The resource file supplies captions, sizes and positions. The
        /// grid has an always-visible find panel, an auto-filter row, a footer and read-only
        /// columns. Layouts saved for it leave out data settings such as filters, and the attached
        /// panel offers export, layout and row-count tools. Only Activated, Shown and KeyDown are
        /// wired on the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventViewer));
            this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorisnikID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKorisnikNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSourceApp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogSourceModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogLevelExp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogExtras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineIpAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineDomain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachineCurrentUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxmemoDetails = new Zalnotec.mxControls.mxMemoEdit();
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxlblTo = new Zalnotec.mxControls.mxLabelControl();
            this.mxlblFrom = new Zalnotec.mxControls.mxLabelControl();
            this.mxdtpTo = new Zalnotec.mxControls.mxDateEdit();
            this.mxdtpFrom = new Zalnotec.mxControls.mxDateEdit();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
            this.sccMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
            this.sccMain.Panel2.SuspendLayout();
            this.sccMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // sccMain
            // 
            this.mxtlpMain.SetColumn(this.sccMain, 0);
            resources.ApplyResources(this.sccMain, "sccMain");
            this.sccMain.Name = "sccMain";
            // 
            // sccMain.Panel1
            // 
            this.sccMain.Panel1.Controls.Add(this.mxpanGrid);
            resources.ApplyResources(this.sccMain.Panel1, "sccMain.Panel1");
            // 
            // sccMain.Panel2
            // 
            this.sccMain.Panel2.Controls.Add(this.mxmemoDetails);
            resources.ApplyResources(this.sccMain.Panel2, "sccMain.Panel2");
            this.mxtlpMain.SetRow(this.sccMain, 1);
            this.sccMain.SplitterPosition = 595;
            // 
            // mxpanGrid
            // 
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colLogDateTime,
            this.colKorisnikID,
            this.colKorisnikNaziv,
            this.colSystemInfo,
            this.colLogSourceApp,
            this.colLogSourceModule,
            this.colLogLevel,
            this.colLogLevelExp,
            this.colLogDescription,
            this.colLogExtras,
            this.colMachineName,
            this.colMachineIpAddress,
            this.colMachineDomain,
            this.colMachineCurrentUser});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mxgvMain_FocusedRowChanged);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            // 
            // colID
            // 
            resources.ApplyResources(this.colID, "colID");
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colLogDateTime
            // 
            resources.ApplyResources(this.colLogDateTime, "colLogDateTime");
            this.colLogDateTime.DisplayFormat.FormatString = "G";
            this.colLogDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLogDateTime.FieldName = "LogDateTime";
            this.colLogDateTime.Name = "colLogDateTime";
            this.colLogDateTime.OptionsColumn.AllowEdit = false;
            this.colLogDateTime.OptionsColumn.ReadOnly = true;
            // 
            // colKorisnikID
            // 
            resources.ApplyResources(this.colKorisnikID, "colKorisnikID");
            this.colKorisnikID.FieldName = "KorisnikID";
            this.colKorisnikID.Name = "colKorisnikID";
            this.colKorisnikID.OptionsColumn.AllowEdit = false;
            this.colKorisnikID.OptionsColumn.ReadOnly = true;
            // 
            // colKorisnikNaziv
            // 
            resources.ApplyResources(this.colKorisnikNaziv, "colKorisnikNaziv");
            this.colKorisnikNaziv.FieldName = "KorisnikNaziv";
            this.colKorisnikNaziv.Name = "colKorisnikNaziv";
            this.colKorisnikNaziv.OptionsColumn.AllowEdit = false;
            this.colKorisnikNaziv.OptionsColumn.ReadOnly = true;
            // 
            // colSystemInfo
            // 
            resources.ApplyResources(this.colSystemInfo, "colSystemInfo");
            this.colSystemInfo.FieldName = "SystemInfo";
            this.colSystemInfo.Name = "colSystemInfo";
            this.colSystemInfo.OptionsColumn.AllowEdit = false;
            this.colSystemInfo.OptionsColumn.ReadOnly = true;
            // 
            // colLogSourceApp
            // 
            resources.ApplyResources(this.colLogSourceApp, "colLogSourceApp");
            this.colLogSourceApp.FieldName = "LogSourceApp";
            this.colLogSourceApp.Name = "colLogSourceApp";
            this.colLogSourceApp.OptionsColumn.AllowEdit = false;
            this.colLogSourceApp.OptionsColumn.ReadOnly = true;
            // 
            // colLogSourceModule
            // 
            resources.ApplyResources(this.colLogSourceModule, "colLogSourceModule");
            this.colLogSourceModule.FieldName = "LogSourceModule";
            this.colLogSourceModule.Name = "colLogSourceModule";
            this.colLogSourceModule.OptionsColumn.AllowEdit = false;
            this.colLogSourceModule.OptionsColumn.ReadOnly = true;
            // 
            // colLogLevel
            // 
            resources.ApplyResources(this.colLogLevel, "colLogLevel");
            this.colLogLevel.FieldName = "LogLevel";
            this.colLogLevel.Name = "colLogLevel";
            this.colLogLevel.OptionsColumn.AllowEdit = false;
            this.colLogLevel.OptionsColumn.ReadOnly = true;
            // 
            // colLogLevelExp
            // 
            resources.ApplyResources(this.colLogLevelExp, "colLogLevelExp");
            this.colLogLevelExp.FieldName = "LogLevelExp";
            this.colLogLevelExp.Name = "colLogLevelExp";
            this.colLogLevelExp.OptionsColumn.AllowEdit = false;
            this.colLogLevelExp.OptionsColumn.ReadOnly = true;
            // 
            // colLogDescription
            // 
            resources.ApplyResources(this.colLogDescription, "colLogDescription");
            this.colLogDescription.FieldName = "LogDescription";
            this.colLogDescription.Name = "colLogDescription";
            this.colLogDescription.OptionsColumn.AllowEdit = false;
            this.colLogDescription.OptionsColumn.ReadOnly = true;
            // 
            // colLogExtras
            // 
            resources.ApplyResources(this.colLogExtras, "colLogExtras");
            this.colLogExtras.FieldName = "LogExtras";
            this.colLogExtras.Name = "colLogExtras";
            this.colLogExtras.OptionsColumn.AllowEdit = false;
            this.colLogExtras.OptionsColumn.ReadOnly = true;
            // 
            // colMachineName
            // 
            resources.ApplyResources(this.colMachineName, "colMachineName");
            this.colMachineName.FieldName = "MachineName";
            this.colMachineName.Name = "colMachineName";
            this.colMachineName.OptionsColumn.AllowEdit = false;
            this.colMachineName.OptionsColumn.ReadOnly = true;
            // 
            // colMachineIpAddress
            // 
            resources.ApplyResources(this.colMachineIpAddress, "colMachineIpAddress");
            this.colMachineIpAddress.FieldName = "MachineIpAddress";
            this.colMachineIpAddress.Name = "colMachineIpAddress";
            this.colMachineIpAddress.OptionsColumn.AllowEdit = false;
            this.colMachineIpAddress.OptionsColumn.ReadOnly = true;
            // 
            // colMachineDomain
            // 
            resources.ApplyResources(this.colMachineDomain, "colMachineDomain");
            this.colMachineDomain.FieldName = "MachineDomain";
            this.colMachineDomain.Name = "colMachineDomain";
            this.colMachineDomain.OptionsColumn.AllowEdit = false;
            this.colMachineDomain.OptionsColumn.ReadOnly = true;
            // 
            // colMachineCurrentUser
            // 
            resources.ApplyResources(this.colMachineCurrentUser, "colMachineCurrentUser");
            this.colMachineCurrentUser.FieldName = "MachineCurrentUser";
            this.colMachineCurrentUser.Name = "colMachineCurrentUser";
            this.colMachineCurrentUser.OptionsColumn.AllowEdit = false;
            this.colMachineCurrentUser.OptionsColumn.ReadOnly = true;
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(this.myGridControlPanel1, "myGridControlPanel1");
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // mxmemoDetails
            // 
            resources.ApplyResources(this.mxmemoDetails, "mxmemoDetails");
            this.mxmemoDetails.mxUID = null;
            this.mxmemoDetails.Name = "mxmemoDetails";
            this.mxmemoDetails.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mxmemoDetails.Properties.ReadOnly = true;
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Controls.Add(this.sccMain);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxlblTo);
            this.mxpanControls.Controls.Add(this.mxlblFrom);
            this.mxpanControls.Controls.Add(this.mxdtpTo);
            this.mxpanControls.Controls.Add(this.mxdtpFrom);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxlblTo
            // 
            resources.ApplyResources(this.mxlblTo, "mxlblTo");
            this.mxlblTo.mxUID = null;
            this.mxlblTo.Name = "mxlblTo";
            // 
            // mxlblFrom
            // 
            resources.ApplyResources(this.mxlblFrom, "mxlblFrom");
            this.mxlblFrom.mxUID = null;
            this.mxlblFrom.Name = "mxlblFrom";
            // 
            // mxdtpTo
            // 
            resources.ApplyResources(this.mxdtpTo, "mxdtpTo");
            this.mxdtpTo.mxUID = null;
            this.mxdtpTo.Name = "mxdtpTo";
            this.mxdtpTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.mxdtpTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.Buttons"))))});
            this.mxdtpTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpTo.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpTo.Properties.NullText = resources.GetString("mxdtpTo.Properties.NullText");
            // 
            // mxdtpFrom
            // 
            resources.ApplyResources(this.mxdtpFrom, "mxdtpFrom");
            this.mxdtpFrom.mxUID = null;
            this.mxdtpFrom.Name = "mxdtpFrom";
            this.mxdtpFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.Buttons"))))});
            this.mxdtpFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mxdtpFrom.Properties.CalendarTimeProperties.Buttons"))))});
            this.mxdtpFrom.Properties.NullText = resources.GetString("mxdtpFrom.Properties.NullText");
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader2,
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManGrid;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManGrid;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManGrid;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManGrid;
            // 
            // frmEventViewer
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmEventViewer.IconOptions.SvgImage")));
            this.Name = "frmEventViewer";
            this.Activated += new System.EventHandler(this.frmEventViewer_Activated);
            this.Shown += new System.EventHandler(this.frmEventViewer_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEventViewer_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
            this.sccMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
            this.sccMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
            this.sccMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxmemoDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            this.mxpanControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxdtpFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
