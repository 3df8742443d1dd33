/*
 * Lists one employee's notes in a read-only grid and lets the user add, edit or delete them, or,
 * in popup picker mode, pick one and hand it back through DataSelectedBiljeska. Shown reads the
 * user's rights and loads the data; in MDI mode each later Activated reloads it. Every reload goes
 * through LoadData, which keeps the user's find text, filter and scroll position. Add and Edit
 * open a modal editor whose DataUpdatedBiljeska callback reloads and refocuses the saved note.
 * Edit and Delete first ask LockHandler whether the employee record is free, and Edit holds the
 * lock while its editor is open. Keyboard shortcuts call the same button handlers, gated by each
 * button's Enabled state.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public class frmKadrovskaDjelatnikBiljeska : XtraForm
    {
        #region "Properties"

        /// <summary>
        /// Holds a default UserRights until Shown replaces it with the rights read for "XKD001".
        /// LoadData reads isReadAllowed, isWriteAllowed and isProgramInReadOnlyMode from whichever
        /// instance is here when it runs.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Created in the constructor with this form. Every lock, check and unlock call passes
        /// kadDjelatnikId, so the lock is keyed by the employee, not by a note Id.
        /// </summary>
        LockHandler lockHandler;

        /// <summary>
        /// Set only in Shown, after a successful first load while the form is an MDI child.
        /// Activated reloads only while it is true, and nothing in the form sets it back to false.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Taken from the constructor argument and read by KeyDown to decide whether Return and
        /// Escape are handled. Shown instead checks the Form's own IsMdiChild property, which
        /// follows MdiParent rather than this field.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Filters the query in LoadData, is passed to both add and edit forms, and is the key for
        /// every lock call.
        /// </summary>
        private readonly int kadDjelatnikId;

        #endregion "Properties"


        #region "Events"

        /// <summary>
        /// Raised only from mxbtnAcceptSelection_Click, with the focused grid row. That row is the
        /// no-tracking object from LoadData's list.
        /// </summary>
        public event EventHandler<KadDjelatnikBiljeska> DataSelectedBiljeska;

        #endregion "Events"



        /// <summary>
        /// isSelectionModeEnabled only matters when isMdiChild is false. A null or empty name
        /// leaves the designer title unchanged.
        /// </summary>
        public frmKadrovskaDjelatnikBiljeska(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();
            // Set after InitializeComponent, replacing the empty value the designer assigns to
            // mxgMain.mxUID.
            mxgMain.mxUID = "0e542501-205e-4417-abda-059410753a86";
            lockHandler = new LockHandler(this);

            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
                Text += $" - {imePrezimeDjelatnika}";

            if (!isMdiChild)
            {
                try
                {
                    Screen sc = Screen.FromControl(this);
                    // In a popup, the window takes 80% of the screen's working area. For example,
                    // on a 1920x1040 working area at 0,0 the size is 1536x832, centred with Left 192
                    // and Top 104. A failure here keeps the designer size.
                    Width = Convert.ToInt32(sc.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(sc.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Integer division splits the leftover space. When it is odd, the extra pixel
                    // goes to the bottom and right margins.
                    Top = sc.WorkingArea.Top + (sc.WorkingArea.Height - Height) / 2;
                    Left = sc.WorkingArea.Left + (sc.WorkingArea.Width - Width) / 2;
                }
                catch { }

                // The accept button appears only in popup picker mode; MDI children never return a
                // selection.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }


        #region "Form"

        private async void frmKadrovskaDjelatnikBiljeska_Shown(object sender, EventArgs e)
        {
            // This must be assigned before LoadData runs, because LoadData's read and write checks
            // use this field.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // Activated reloads only after the first load succeeded in MDI mode. Otherwise
            // Activated, which fires before Shown, would query before the rights are read.
            if (await this.LoadData(null) && IsMdiChild)
                isOpenedInMdiChildMode = true;
        }

        private async void frmKadrovskaDjelatnikBiljeska_Activated(object sender, EventArgs e)
        {
            // Reloading on every activation picks up changes made in other windows, keeping the
            // focused note by Id.
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused row lets LoadData find the same note by Id after the reload.
                // With nothing focused, null is passed and focus stays wherever the grid puts it.
                var currentRow = (KadDjelatnikBiljeska?)mxgvMain.GetFocusedRow();

                if (currentRow != null)
                    await LoadData(biljeska: currentRow);
                else
                    await LoadData(biljeska: null);
            }
        }

        /// <summary>
        /// Each shortcut tests the same Enabled flag as its button, so the empty-list and rights
        /// states set in LoadData also gate the keys. The early returns stop one key press from
        /// firing two actions.
        /// </summary>
        private void frmKadrovskaDjelatnikBiljeska_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }
            // Delete is skipped while the active control is a text box, so the key erases text
            // there instead of deleting a note.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            // Return and Escape are handled only outside MDI mode, so they do not act on a docked
            // window. KeyPreview must stay true for this handler to see keys pressed while the
            // grid has focus.
            if (!this.isMdiChild && e.KeyCode == Keys.Return)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// An unlock for this employee is sent on every close, including when this form never took
        /// the lock, such as after only viewing or deleting.
        /// </summary>
        private async void frmKadrovskaDjelatnikBiljeska_FormClosed(object sender, FormClosedEventArgs e)
        {
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }


        #endregion "Form"


        #region "Load data"

        /// <summary>
        /// Reloads this employee's notes and restores the grid's find text, filter and scroll
        /// position. Then it focuses either the given note, looked up by Id, or the given row
        /// handle. It returns false when read rights are missing or the query fails; the caller in
        /// Shown relies on that to decide whether Activated should reload later.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikBiljeska biljeska, int? handle = null)
        {
            // The first try covers the query and grid update, and its failures are logged and
            // shown. The second try covers only refocusing.
            try
            {
                using ZalnotecDataContext db = new ZalnotecDataContext();

                // The check comes after the context is created, so the using declaration still
                // disposes the context on this early return.
                if (!userRights.isReadAllowed)
                    return false;

                int currentTopRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Active notes sort first, then by date ascending within each group. AsNoTracking
                // is used because rows are only displayed; edits and deletes load their own
                // entities.
                var dataSource = await db.KadDjelatnikBiljeska
                    .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                    .OrderByDescending(x => x.IsAktivan)
                    .ThenBy(x => x.Datum)
                    .AsNoTracking()
                    .ToListAsync();

                // With rows (active, D1), (inactive, D0) and (active, D0), where D0 < D1, the list
                // becomes (active, D0), (active, D1), (inactive, D0). This is because sorting a
                // bool descending puts true first.
                mxgMain.DataSource = dataSource;
                // The filters are reapplied after DataSource is replaced so a reload does not
                // clear what the user typed. The Refresh button clears these values before calling
                // in, which resets them.
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                // TopRowIndex is set after the filters, so it indexes into the rows those filters
                // leave.
                mxgvMain.TopRowIndex = currentTopRowIndex;

                // Edit and Delete follow whether any rows came back. The rights check below can
                // then only turn Delete and Add off, never back on.
                if (dataSource is { Count: <= 0 })
                {
                    // ToListAsync returns an empty list rather than null, so the pattern only
                    // separates empty from non-empty results.
                    this.mxbtnEdit.Enabled = false;
                    this.mxbtnDelete.Enabled = false;
                }
                else
                {
                    this.mxbtnEdit.Enabled = true;
                    this.mxbtnDelete.Enabled = true;
                }

                // In read-only mode or without write rights, Add and Delete are disabled but Edit
                // stays enabled.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    // A read-only user with rows ends up with Add and Delete off and Edit on; with
                    // no rows, all three are off. Nothing in this form sets mxbtnAdd.Enabled back
                    // to true.
                    this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.generalDataRefreshError}{Environment.NewLine}{AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (biljeska != null)
                {
                    // The note is found by Id rather than by row handle, because sorting and
                    // filtering can move it to another handle after a reload.
                    int lastFoundRowHandle = mxgvMain.LocateByValue(this.colId.FieldName, biljeska.Id);
                    mxgvMain.FocusedRowHandle = lastFoundRowHandle;
                    return true;
                }
                else if (biljeska == null && handle != null)
                {
                    // A negative handle leaves focus wherever the grid put it. That happens when
                    // the first row was deleted and the handle was decremented to -1.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
                    }
                    return true;
                }
                else return true;
            }
            catch
            {
                // A focusing failure still reports success, because the data itself loaded.
                return true;
            }
        }

        #endregion "Load data"


        #region "Controls buttons"

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Add passes no note and takes no lock. The grid reloads only through the
            // DataUpdatedBiljeska callback handled by frmAdd_DataUpdatedBiljeska, and the editor
            // is disposed once ShowDialog returns.
            var frm = new frmKadrovskaDjelatnikBiljeskaAddEdit(null, kadDjelatnikId);
            frm.DataUpdatedBiljeska += frmAdd_DataUpdatedBiljeska;
            frm.ShowDialog();
            frm.Dispose();
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var currentRow = (KadDjelatnikBiljeska?)mxgvMain.GetFocusedRow();

            if (currentRow != null)
            {
                // The employee record is locked only if nobody else holds it; if it is already
                // locked the edit is abandoned. The unlock after ShowDialog runs once the modal
                // editor closes. FormClosed also unlocks, as a fallback when the window closes.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                else return;

                // The editor receives the grid's no-tracking row and the employee Id. The lock
                // taken above stays held until the line after ShowDialog.
                var frm = new frmKadrovskaDjelatnikBiljeskaAddEdit(currentRow, kadDjelatnikId);
                frm.DataUpdatedBiljeska += frmEdit_DataUpdatedBiljeska;
                frm.ShowDialog();
                frm.Dispose();
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The row is read before the lock check and the confirmation, so the note deleted
                // is the one focused when the command began.
                var currentRow = (KadDjelatnikBiljeska?)mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    // Delete only checks that the record is not locked by someone else and does
                    // not take the lock itself.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                        return;

                    // The default button is No, so Enter does not confirm a delete by accident.
                    DialogResult result = XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Yes)
                    {
                        // Captured before SaveChanges and the reload, because LoadData rebuilds
                        // the rows and their handles.
                        int currentFocusedRowHandle = mxgvMain.FocusedRowHandle;
                        using ZalnotecDataContext db = new ZalnotecDataContext();
                        // The row is reloaded in this context because grid rows come from a
                        // no-tracking query and cannot be removed directly.
                        var itemDb = db.KadDjelatnikBiljeska.Where(x => x.Id == currentRow.Id).FirstOrDefault();
                        // If the note is already gone from the database, removal, logging and
                        // reload are all skipped, so the grid keeps showing it until the next
                        // reload.
                        if (itemDb != null)
                        {
                            db.KadDjelatnikBiljeska.Remove(itemDb);
                            // SaveChanges runs synchronously here. A constraint failure surfaces
                            // as the DbUpdateException handled below.
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana bilješka: ID: {itemDb.Id}");
                            // Focus moves to the row above the deleted one. For example, deleting
                            // handle 3 focuses handle 2 after the reload.
                            currentFocusedRowHandle--;
                            await LoadData(null, currentFocusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbUpdateException)
            {
                // A foreign-key failure is recognised by the words DELETE and REFERENCE in the
                // provider message, and gets a friendly message instead of the generic error
                // dialog.
                if (dbUpdateException.InnerException != null && dbUpdateException.InnerException.Message.ToUpper().Contains("DELETE") && dbUpdateException.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    // Both checks upper-case the message first, so an inner message containing
                    // "delete" and "Reference" in any casing matches.
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbUpdateException);
                }
            }
            catch (Exception exception)
            {
                // This also catches failures from the lock check and the confirmation dialog, not
                // only from the database.
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exception);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // LoadData saves and restores these values, so setting them first makes the reloaded
            // grid start at its first row with no find text or filter.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await this.LoadData(null);
        }
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // This guard matters because the Return key calls this method even when the button is
            // hidden.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) return;

            // The direct cast gives null when no row is focused, which leads to the information
            // message below.
            var biljeska = (KadDjelatnikBiljeska)mxgvMain.GetFocusedRow();

            if (biljeska != null)
            {
                // The selection is raised before Close so subscribers receive it while the form
                // still exists.
                OnDataSelectedBiljeska(biljeska);
                Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion "Controls buttons"


        #region "Grid controls"

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Inactive notes, as read from the IsAktivan cell, are drawn in the skin's
                // critical colour. Negative handles such as group rows and the filter row are
                // skipped.
                bool selectedRowIsActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                // Convert.ToBoolean turns a null cell into false, so a note with no IsAktivan
                // value is also drawn as inactive. The string must match colAktivan's FieldName.
                if (!selectedRowIsActive) e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var dxmouseeventargs = e as DXMouseEventArgs;
            // The view is taken from sender, so the hit test runs on the view that raised the
            // event. InitializeComponent wires only mxgvMain to this handler.
            GridView? view = sender as GridView;
            GridHitInfo? info = view.CalcHitInfo(dxmouseeventargs.Location);
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.RowCell)
            {
                // A double-click on a cell or the row indicator opens the editor. Clicks on
                // headers or the find panel do nothing.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    // This path calls the edit handler without looking at mxbtnEdit.Enabled,
                    // unlike F2. The handler's own focused-row and lock checks still apply.
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo? info = mxgvMain.CalcHitInfo(e.Location);
                // The context menu opens only over data rows, so Copy always has a focused row
                // behind it.
                if (info.InDataRow)
                {
                    // MousePosition is in screen coordinates, which ShowPopup takes. e.Location is
                    // relative to the grid and is used only for the hit test.
                    popGridMenu.ShowPopup(MousePosition);
                }
            }
        }
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = (KadDjelatnikBiljeska?)mxgvMain.GetFocusedRow();

            var selectedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (currentRow == null) return;

            // The bar manager raises ItemClick for every item it owns, so both the source menu and
            // the item name are compared before copying.
            if (currentRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null cell clears the clipboard instead of copying an empty string.
                // SetText would throw on empty text.
                if (selectedCellValue != null && selectedCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(selectedCellValue.ToString());
                }
                else{
                    Clipboard.Clear();
                }
            }
        }

        #endregion "Grid controls"


        #region "Proxy events sub-forms"

        private async void frmAdd_DataUpdatedBiljeska(object sender, KadDjelatnikBiljeska e)
        {
            // Both add and edit reload and refocus the saved note by its Id.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova bilješka: ID: {e.Id}");
            await LoadData(biljeska: e);
        }

        private async void frmEdit_DataUpdatedBiljeska(object sender, KadDjelatnikBiljeska e)
        {
            // Apart from this log text, the handler does the same as the add handler.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana bilješka: ID: {e.Id}");
            await LoadData(biljeska: e);
        }

        #endregion "Proxy events sub-forms"


        private void OnDataSelectedBiljeska(KadDjelatnikBiljeska mBiljeska)
        {
            // The null-conditional call does nothing when there are no subscribers.
            DataSelectedBiljeska?.Invoke(this, mBiljeska);
        }


        #region "Designer"

        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        /// <summary>
        /// Its FieldName "Id" is the field LoadData passes to LocateByValue when refocusing a note.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        /// <summary>
        /// Bound to IsAktivan, the same name that mxgvMain_RowStyle reads by string.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        /// <summary>
        /// Its Name is what barManGrid_ItemClick compares to recognise the Copy command.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colBiljeska;

        /// <summary>
        /// popGridMenu and barManGrid are constructed with components, so disposing components here
        /// also frees them.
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
        /// Editable is false and ReadOnly is true, so notes change only through the editor form.
        /// ShowAutoFilterRow adds the negative-handle row that RowStyle and DoubleClick skip. The
        /// final lines wire Shown, Activated, KeyDown and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKadrovskaDjelatnikBiljeska));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBiljeska = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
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
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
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
            this.colId,
            this.colDatum,
            this.colNaziv,
            this.colBiljeska,
            this.colNapomena,
            this.colAktivan});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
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
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colDatum
            // 
            resources.ApplyResources(this.colDatum, "colDatum");
            this.colDatum.DisplayFormat.FormatString = "d";
            this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            // 
            // colBiljeska
            // 
            resources.ApplyResources(this.colBiljeska, "colBiljeska");
            this.colBiljeska.FieldName = "Biljeska";
            this.colBiljeska.Name = "colBiljeska";
            // 
            // colNapomena
            // 
            resources.ApplyResources(this.colNapomena, "colNapomena");
            this.colNapomena.FieldName = "Napomena";
            this.colNapomena.Name = "colNapomena";
            // 
            // colAktivan
            // 
            resources.ApplyResources(this.colAktivan, "colAktivan");
            this.colAktivan.FieldName = "IsAktivan";
            this.colAktivan.Name = "colAktivan";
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
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(this.mxbtnAcceptSelection, "mxbtnAcceptSelection");
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEdit, "mxbtnEdit");
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDelete, "mxbtnDelete");
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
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
            // frmKadrovskaDjelatnikBiljeska
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmKadrovskaDjelatnikBiljeska.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmKadrovskaDjelatnikBiljeska";
            this.Activated += new System.EventHandler(this.frmKadrovskaDjelatnikBiljeska_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKadrovskaDjelatnikBiljeska_FormClosed);
            this.Shown += new System.EventHandler(this.frmKadrovskaDjelatnikBiljeska_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKadrovskaDjelatnikBiljeska_KeyDown);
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

        #endregion "Designer"
    }
}
