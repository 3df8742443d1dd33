/*
 * Lists PoslSubjektGodinaNaplacReal rows in a read-only grid with year, start month and end month
 * columns, and lets the user add, edit, delete, refresh and copy a cell value. The Shown handler
 * reads the user's rights into userRights, then calls LoadData. LoadData rebinds the grid and sets
 * which buttons are enabled from those rights and from the row count. Add and Edit open
 * frmRadPoNaplacenojRealizacijiAddEdit as a modal dialog and reload through its
 * DataUpdatedPoslSubjektGodinaNaplacReal event. Delete removes the row and then reloads. The load,
 * the add check and the delete each open their own short-lived ZalnotecDataContext.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Catalog screen for yearly periods kept in PoslSubjektGodinaNaplacReal. A period with no
    /// DoMjeseca counts as open. While one is open, no new period can be added, and only open
    /// periods can be deleted.
    /// </summary>
    public class frmRadPoNaplacenojRealizaciji : XtraForm
    {
        #region Master variables

        /// <summary>
        /// Holds default rights until the Shown handler loads the real ones. LoadData checks
        /// isReadAllowed, so it must not run before then.
        /// </summary>
        UserRights userRights = new UserRights();

        #endregion

        #region Designer variables

        /// <summary>
        /// Owns popGridMenu and barManGrid, which are created with this container, so Dispose
        /// releases both through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private Zalnotec.myControls.myGridControlPanel myGcpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colGodina;
        private DevExpress.XtraGrid.Columns.GridColumn colOdMjeseca;
        private DevExpress.XtraGrid.Columns.GridColumn colDoMjeseca;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        #endregion

        #region Form Opening & Closing Logic

        /// <summary>
        /// Set to true only by the Shown handler, after a successful first load while the form's
        /// IsMdiChild property is true.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor argument, kept for the life of the form. It controls the initial sizing
        /// and whether Escape closes the form. The Shown handler checks the Form.IsMdiChild
        /// property instead.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Pass true when the form will be hosted as an MDI child. Sizing is then left to the host,
        /// and Escape does not close the form.
        /// </summary>
        public frmRadPoNaplacenojRealizaciji(bool isMdiChild)
        {
            InitializeComponent();

            // Replaces the empty mxUID that InitializeComponent assigned to the grid, so this line
            // must stay after InitializeComponent.
            mxgMain.mxUID = "55aefae1-e9a1-4bec-adec-42e5e1d2e4c9";

            // A standalone window is sized from the monitor that holds it. Screen.FromControl
            // falls back to the nearest screen when the form is not yet on one.
            if (!isMdiChild)
            {
                try
                {
                    var currScreen = Screen.FromControl(this);
                    // The form takes 80% of the monitor's working area. For a 1920x1040 area at
                    // origin 0,0 this gives 1536x832, placed at left 480 and top 260.
                    Width = Convert.ToInt32(currScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(currScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (currScreen.WorkingArea.Top + currScreen.WorkingArea.Height) / 4;
                    Left = (currScreen.WorkingArea.Left + currScreen.WorkingArea.Width) / 4;
                }
                catch { }
            }

            // Stored after sizing. Only KeyDown reads it, to decide on Escape.
            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Runs once, when the form is first displayed. Being async void, exceptions not handled
        /// inside LoadData would surface on the UI thread.
        /// </summary>
        private async void frmRadPoNaplacenojRealizaciji_Shown(object sender, EventArgs e)
        {
            // Rights are read here, before the first load, because LoadData uses them to gate
            // reading and to enable the buttons.
            userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");

            // The MDI flag is set only when the load succeeds. A denied read or a failed query
            // leaves it false.
            if (await LoadData(null))
            {
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private void frmRadPoNaplacenojRealizaciji_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut checks the button's Enabled state, so keys follow the same rights and
            // empty-list rules as the buttons. KeyPreview lets the form see keys before the grid
            // does.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);

                return;
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);

                return;
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);

                return;
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);

                return;
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && Settings.Global.GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes only a standalone form, and only when the global setting allows
                // it.
                Close();
            }
        }

        #endregion

        #region Utility Functions

        /// <summary>
        /// Reloads all periods and keeps the user's scroll position, search text and filter. It
        /// then focuses the given entity by ID, or else the given row handle. It returns false only
        /// when read access is denied or the query fails.
        /// </summary>
        private async Task<bool> LoadData(PoslSubjektGodinaNaplacReal? poslSubjektGodinaNaplacReal, int? handle = null)
        {
            // The first block loads the data and can fail. The second only restores focus, and its
            // errors are ignored.
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Without read rights the grid is left as it was, and the caller sees false.
                    if (!userRights.isReadAllowed)
                    {
                        // Edit and Refresh are left in their current state here. Only Add and
                        // Delete are turned off.
                        if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                        {
                            mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                        }
                        return false;
                    }
                    // The view state is captured before rebinding and restored after it, so a
                    // reload does not throw away the user's search or scroll position.
                    var topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // AsNoTracking yields detached entities, so the objects passed to the edit
                    // dialog are not tied to this context. The result is a List, which the cast
                    // below relies on.
                    mxgMain.DataSource = await db.PoslSubjektGodinaNaplacReal.AsNoTracking()
                                                       .ToListAsync();
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // With an empty list there is no row to edit or delete.
                    if (mxgMain.DataSource != null && ((List<PoslSubjektGodinaNaplacReal>)mxgMain.DataSource).Count <= 0)
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                    }

                    // This runs after the row-count rule, so missing write rights always win over
                    // it. Edit stays enabled so a period can still be opened for viewing.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged under the catalogs module before the user sees a generic
                // refresh-failed message.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (poslSubjektGodinaNaplacReal != null)
                {
                    // Row handles change on reload, so the saved or edited record is found again
                    // by ID.
                    var rowHandle = mxgvMain.LocateByValue(colID.FieldName, poslSubjektGodinaNaplacReal.ID);
                    // If the ID is not among the visible rows, for example because a filter hides
                    // it, LocateByValue returns an invalid handle.
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (poslSubjektGodinaNaplacReal == null && handle != null)
                {
                    // Negative handles are skipped. For example, deleting the row at handle 0
                    // passes -1, and focus is left where the grid put it.
                    if (handle >= 0)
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
            catch
            {
                // Focus problems do not fail the load, because the data is already bound.
                return true;
            }
        }

        #endregion

        #region Main programing logic

        /// <summary>
        /// The open-period check queries the database, not the grid, so rows hidden by the find
        /// panel or filter still count.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            var openPeriodCount = 0;
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                // Only periods with an empty DoMjeseca count as open. Any open period blocks
                // adding a new one.
                if (db.PoslSubjektGodinaNaplacReal.Count() > 0)
                {
                    // Example: rows with DoMjeseca 12, null and 6 give 1, which blocks adding.
                    // With all three filled it gives 0, and the dialog opens.
                    openPeriodCount = db.PoslSubjektGodinaNaplacReal.Count(x => x.DoMjeseca == null);
                }
            }

            if (openPeriodCount > 0)
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.naplRealizacijaAddingNewNotAllowed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Passing null opens the dialog for a new record.
            var frmAdd = new frmRadPoNaplacenojRealizacijiAddEdit(null);
            // The handler is attached before ShowDialog, so a save made inside the dialog triggers
            // a reload here.
            frmAdd.DataUpdatedPoslSubjektGodinaNaplacReal += frmAdd_DataUpdatedPoslSubjektGodinaNaplacReal;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Does nothing when GetFocusedRow returns null, which also makes it safe to call from F2
        /// and double-click.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var poslSubjektGodinaNaplacReal = (PoslSubjektGodinaNaplacReal)mxgvMain.GetFocusedRow();
            if (poslSubjektGodinaNaplacReal != null)
            {
                // The dialog receives the grid's own detached instance. The reload that follows
                // replaces the whole list.
                var frmEdit = new frmRadPoNaplacenojRealizacijiAddEdit(poslSubjektGodinaNaplacReal);
                frmEdit.DataUpdatedPoslSubjektGodinaNaplacReal += frmEdit_DataUpdatedPoslSubjektGodinaNaplacReal;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var poslSubjektGodinaNaplacReal = (PoslSubjektGodinaNaplacReal)mxgvMain.GetFocusedRow();
                if (poslSubjektGodinaNaplacReal != null)
                {
                    // A period that already has an end month is closed and may not be deleted.
                    if (poslSubjektGodinaNaplacReal.DoMjeseca != null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.naplRealizacijaDeleteNotAllowed, AppStringGlobal.generalWaringTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Button2 makes No the default, so pressing Enter does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is saved before the reload, because the reload rebuilds the
                        // rows.
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is fetched again in a new context. If another user has
                            // already removed it, nothing is deleted and no reload happens.
                            var deletedItem = db.PoslSubjektGodinaNaplacReal.Where(x => x.ID == poslSubjektGodinaNaplacReal.ID).FirstOrDefault();
                            if (deletedItem != null)
                            {
                                db.PoslSubjektGodinaNaplacReal.Remove(deletedItem);
                                // A database constraint failure here raises DbUpdateException,
                                // which the catch below classifies.
                                db.SaveChanges();
                                // Logged only after SaveChanges succeeds.
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan rad po naplaćenoj realizaciji: ID: {deletedItem.ID} -> Godina: {deletedItem.Godina}", "");
                                // Focus moves to the row above the deleted one. Deleting the first
                                // row gives -1, which LoadData ignores.
                                focusedRowHandle--;
                                // The reload keeps the current find text and filter, so the row
                                // above is counted among the rows the grid shows.
                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dExp)
            {
                // A foreign-key conflict is recognised only by the words DELETE and REFERENCE in
                // the provider's message. It gets a dedicated message, and any other database
                // error goes to the generic dialog.
                if (dExp.InnerException != null && dExp.InnerException.Message.ToUpper().Contains("DELETE") && dExp.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // The grid is not reloaded on failure, so the row stays visible.
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dExp, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        /// <summary>
        /// Unlike other reloads, this one resets the view, and F5 reaches it through KeyDown.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first, so LoadData restores an unfiltered view scrolled to
            // the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        #endregion

        #region Main Form Events Logic

        /// <summary>
        /// DoubleClick is raised with DXMouseEventArgs by the grid view, which the cast and
        /// CalcHitInfo rely on.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            // Only clicks on a row open the editor. Clicks on headers, the filter row or empty
            // space do nothing.
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.Row)
            {
                // Negative handles, such as the auto filter row or group rows, carry no entity to
                // edit.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    // Reuses the Edit handler, so its null check on the focused row applies. The
                    // Edit button's rights state is not checked here.
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Left and middle clicks pass through untouched. Only a right click can open the copy
        /// menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var info = mxgvMain.CalcHitInfo(e.Location);
            // The copy menu appears only over data rows, so a focused row exists when an item is
            // clicked.
            if (info.InDataRow) popGridMenu.ShowPopup(MousePosition);

        }

        /// <summary>
        /// barManGrid raises this for every bar item. The checks below keep only the copy item
        /// clicked from popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var poslSubjektGodinaNaplacReal = (PoslSubjektGodinaNaplacReal)mxgvMain.GetFocusedRow();
            // The value is read from whichever column has focus.
            var content = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            // Without a focused data row there is nothing to copy.
            if (poslSubjektGodinaNaplacReal == null)
            {
                return;
            }

            if (poslSubjektGodinaNaplacReal != null)
            {
                if (e.Link.LinkedObject == popGridMenu)
                {
                    // Items are matched by Name, so renaming bbtnCopy in the designer keeps this
                    // working as long as both sides use the same name.
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // Clipboard.SetText throws on an empty string, so empty or null values
                        // clear the clipboard instead.
                        if (content != null && content.ToString().Length > 0)
                        {
                            Clipboard.SetText(content.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the add dialog with the saved entity, whose ID is then logged and used to
        /// refocus the row.
        /// </summary>
        private async void frmAdd_DataUpdatedPoslSubjektGodinaNaplacReal(object? sender, PoslSubjektGodinaNaplacReal e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan rad po naplaćenoj realizaciji: ID: {e.ID} -> Godina: {e.Godina}", "");
            // Passing the saved entity makes the reload focus it.
            await LoadData(e);
        }

        /// <summary>
        /// Works like the add handler. Only the log text differs.
        /// </summary>
        private async void frmEdit_DataUpdatedPoslSubjektGodinaNaplacReal(object? sender, PoslSubjektGodinaNaplacReal e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriranrad po naplaćenoj realizaciji: ID: {e.ID} -> Godina: {e.Godina}", "");
            await LoadData(e);
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// Releases the container-owned components, popGridMenu and barManGrid, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the buttons sit in a fixed 65-pixel top row and the grid fills
        /// the rest. The view is non-editable, with an always-visible find panel and an auto filter
        /// row. colID is never made visible but is still used by LocateByValue. KeyPreview is
        /// enabled, and the Shown and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRadPoNaplacenojRealizaciji));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGodina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdMjeseca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoMjeseca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.Size = new System.Drawing.Size(812, 604);
            this.mxtlpMain.TabIndex = 6;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGcpMain);
            this.mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 77);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(786, 514);
            this.mxpanGrid.TabIndex = 2;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(782, 478);
            this.mxgMain.TabIndex = 6;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colGodina,
            this.colOdMjeseca,
            this.colDoMjeseca});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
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
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.MaxWidth = 50;
            this.colID.Name = "colID";
            this.colID.Width = 50;
            // 
            // colGodina
            // 
            this.colGodina.AppearanceCell.Options.UseTextOptions = true;
            this.colGodina.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colGodina.Caption = "Godina";
            this.colGodina.FieldName = "Godina";
            this.colGodina.Name = "colGodina";
            this.colGodina.Visible = true;
            this.colGodina.VisibleIndex = 0;
            // 
            // colOdMjeseca
            // 
            this.colOdMjeseca.AppearanceCell.Options.UseTextOptions = true;
            this.colOdMjeseca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOdMjeseca.Caption = "Mjesec početka";
            this.colOdMjeseca.FieldName = "OdMjeseca";
            this.colOdMjeseca.Name = "colOdMjeseca";
            this.colOdMjeseca.Visible = true;
            this.colOdMjeseca.VisibleIndex = 1;
            // 
            // colDoMjeseca
            // 
            this.colDoMjeseca.AppearanceCell.Options.UseTextOptions = true;
            this.colDoMjeseca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDoMjeseca.Caption = "Mjesec kraja";
            this.colDoMjeseca.FieldName = "DoMjeseca";
            this.colDoMjeseca.Name = "colDoMjeseca";
            this.colDoMjeseca.Visible = true;
            this.colDoMjeseca.VisibleIndex = 2;
            // 
            // myGcpMain
            // 
            this.myGcpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.myGcpMain.GridControlChild = this.mxgMain;
            this.myGcpMain.IsExportShown = true;
            this.myGcpMain.IsLayoutShown = true;
            this.myGcpMain.IsRowCountShown = true;
            this.myGcpMain.Location = new System.Drawing.Point(2, 2);
            this.myGcpMain.Name = "myGcpMain";
            this.myGcpMain.Size = new System.Drawing.Size(782, 32);
            this.myGcpMain.TabIndex = 0;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(786, 61);
            this.mxpanControls.TabIndex = 1;
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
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
            this.bHeader2.Caption = "Akcije";
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            this.bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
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
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(812, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(812, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmRadPoNaplacenojRealizaciji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmRadPoNaplacenojRealizaciji.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmRadPoNaplacenojRealizaciji";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rad po naplaćenoj realizaciji";
            this.Shown += new System.EventHandler(this.frmRadPoNaplacenojRealizaciji_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRadPoNaplacenojRealizaciji_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
