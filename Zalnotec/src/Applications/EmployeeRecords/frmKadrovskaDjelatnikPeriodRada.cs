/*
 * Shows and maintains the work periods of one employee in a read-only grid, with add, edit,
 * delete, refresh, copy and, when opened as a popup, pick-and-return. LoadData is the single
 * reload path: it checks read rights, queries the periods for the employee id given to the
 * constructor, rebinds the grid while keeping the user's find text, filter and scroll position,
 * and then sets button states from row count and write rights. Edit and delete consult the shared
 * LockHandler for the employee record, and edit holds the lock while the modal editor is open.
 * Rights must be loaded in Shown before LoadData can return any rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;
using Zalnotec.Localization;
using DevExpress.Utils;
using System.Linq;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Localization.Validations;
using Zalnotec.Enums.Lock;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikPeriodRada : XtraForm
    {
        #region VARIABLES
        /// <summary>
        /// Starts as a default instance and is replaced in Shown; LoadData returns false without
        /// loading while isReadAllowed is not set.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Mode requested by the caller; it decides the initial sizing and whether Enter and Escape
        /// act, independently of the runtime IsMdiChild property.
        /// </summary>
        private readonly bool isMdiChild;
        private readonly int kadDjelatnikId;
        private LockHandler lockHandler;
        /// <summary>
        /// Set only after the first successful load of an MDI child, so Activated does not reload
        /// before rights are known.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        #endregion

        #region EVENTS
        /// <summary>
        /// Raised with the focused period when a selection is accepted, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<KadDjelatnikPeriodRada> DataSelectedDjelatnikPeriodRada;
        #endregion

        #region CONSTRUCTORS
        public frmKadrovskaDjelatnikPeriodRada(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();
            this.mxgMain.mxUID = "9bf0d8ab-c9f0-48dd-99be-e18555470932";
            this.lockHandler = new LockHandler(this);
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                Text += " - " + imePrezimeDjelatnika;
            }
            // A popup form is sized to a fraction of the screen's working area and offset by a
            // quarter of it; for a working area with Top 0 and Height 1040, Top becomes 260.
            if (!isMdiChild)
            {
                try
                {
                    Screen thisScreen = Screen.FromControl(this);
                    Width = Convert.ToInt32(thisScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(thisScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (thisScreen.WorkingArea.Top + thisScreen.WorkingArea.Height) / 4;
                    Left = (thisScreen.WorkingArea.Left + thisScreen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept button appears only for a popup opened in selection mode; an MDI
                // child never shows it.
                this.mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }
        #endregion

        #region METHODS
        private async void frmKadrovskaDjelatnikPeriodRada_Shown(object sender, EventArgs e)
        {
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001"); //KADROVSKA_EVIDENCIJA
            // The MDI reload flag is set only when this first load succeeded, so a missing read
            // right or a load error keeps Activated from reloading.
            if (await LoadData(null, null) && this.IsMdiChild) this.isOpenedInMdiChildMode = true;
        }

        private async void frmKadrovskaDjelatnikPeriodRada_Activated(object sender, EventArgs e)
        {
            if (this.isOpenedInMdiChildMode)
            {
                // Refocuses the row the user had selected before the form lost activation, matched
                // again by Id after the reload.
                var focusedPeriodRada = (KadDjelatnikPeriodRada)this.mxgvMain.GetFocusedRow();
                if (focusedPeriodRada != null)
                {
                    await LoadData(focusedPeriodRada, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        private void frmKadrovskaDjelatnikPeriodRada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Enter)
            {
                // Enter reaches the accept handler even when its button is hidden; the handler's
                // own Enabled/Visible guard makes that a no-op.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        private async void frmKadrovskaDjelatnikPeriodRada_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the employee lock when the window closes.
            await this.lockHandler.KadrovskaLockManager(this.kadDjelatnikId, LockActionEnum.Unlock);
        }

        private async Task<bool> LoadData(KadDjelatnikPeriodRada periodRada, int? handle)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }
                    // Grid state is captured before rebinding and restored afterwards, so a reload
                    // does not clear the user's search, filter or scroll position.
                    var currentTopRowIndex = this.mxgvMain.TopRowIndex;
                    var currentFindString = this.mxgvMain.FindFilterText;
                    var currentFilterString = this.mxgvMain.ActiveFilterString;
                    // Only periods of this employee, ordered by start date and then end date;
                    // AsNoTracking because rows are only displayed and then disposed with the
                    // context.
                    var allPeriodRada = await db.KadDjelatnikPeriodRada
                        .Where(x => x.KadDjelatnik_Id == this.kadDjelatnikId)
                        .OrderBy(x => x.DatumPocetkaRadnogOdnosa)
                        .ThenBy(x => x.DatumKrajaRadnogOdnosa)
                        .AsNoTracking()
                        .ToListAsync();
                    this.mxgMain.DataSource = allPeriodRada;
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = currentTopRowIndex;
                    // With no rows, edit and delete are disabled; any row re-enables both.
                    if (allPeriodRada != null && allPeriodRada.Count() <= 0)
                    {
                        this.mxbtnEdit.Enabled = false;
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnEdit.Enabled = true;
                        this.mxbtnDelete.Enabled = true;
                    }

                    // Write rights override the row-count rule for add and delete only; edit stays
                    // enabled by row count.
                    if (this.userRights.isProgramInReadOnlyMode || !this.userRights.isWriteAllowed)
                    {
                        this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(this.LookAndFeel, this,
                                    string.Concat(AppStringGlobal.generalDataRefreshError, Environment.NewLine, AppStringGlobal.contactSupportSoft),
                                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Load errors are logged and reported here and yield false, which callers such as
                // Shown use to skip follow-up steps.
                return false;
            }
            
            // Focusing runs after the data is loaded and any failure in it is swallowed, so the
            // method still reports a successful load.
            try
            {
                // ako period rada postoji, locira se dati period rada
                if (periodRada != null)
                {
                    // Finds the reloaded row with the same Id as the passed period, which is a
                    // separate object from the new list.
                    var rowHandle = this.mxgvMain.LocateByValue(this.colId.FieldName, periodRada.Id);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (periodRada == null && handle != null)
                {
                    // Negative handles are not applied; a delete of the first row passes -1 and
                    // leaves the grid's own focus.
                    if (handle.Value >= 0) this.mxgvMain.FocusedRowHandle = (int)handle;
                    return true;
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Null period puts the editor in add mode; after it closes, the update handler reloads
            // and focuses the new record.
            var frmAdd = new frmKadrovskaDjelatnikPeriodRadaAddEdit(null, this.kadDjelatnikId);
            frmAdd.DataUpdatedDjelatnikPeriodRada += frmAdd_DataUpdatedDjelatnikPeriodRada;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var periodRada = (KadDjelatnikPeriodRada)this.mxgvMain.GetFocusedRow();
            if (periodRada != null)
            {
                // Edit proceeds only if the employee record is not locked elsewhere; otherwise it
                // returns without opening the editor.
                if (await lockHandler.KadrovskaLockManager(this.kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(this.kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }
                var frmEdit = new frmKadrovskaDjelatnikPeriodRadaAddEdit(periodRada, kadDjelatnikId);
                frmEdit.DataUpdatedDjelatnikPeriodRada += frmEdit_DataUpdatedDjelatnikPeriodRada;
                frmEdit.ShowDialog();
                frmEdit.Dispose();
                // The lock is released after the modal editor closes, whether or not anything was
                // saved.
                await lockHandler.KadrovskaLockManager(this.kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var periodRada = (KadDjelatnikPeriodRada)this.mxgvMain.GetFocusedRow();
                if (periodRada != null)
                {
                    // Delete refuses when the record is locked elsewhere but does not take the
                    // lock itself.
                    if (!await lockHandler.KadrovskaLockManager(this.kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    {
                        return;
                    }
                    // The confirmation defaults to No, so a stray Enter does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this,
                                             AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                                             AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        var handle = this.mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext())
                        {
                            // The row is reloaded in a tracking context by Id; if it no longer
                            // exists nothing is removed and the grid is not refreshed.
                            var periodRadaToDelete = db.KadDjelatnikPeriodRada.Where(x => x.Id == periodRada.Id).FirstOrDefault();
                            if (periodRadaToDelete != null)
                            {
                                db.KadDjelatnikPeriodRada.Remove(periodRadaToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan period rada: ID: {periodRadaToDelete.Id}", "");
                                // Focus moves to the row above the deleted one, for example from
                                // handle 3 to 2 after the reload.
                                handle--;
                                await this.LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException ex)
            {
                // A database error whose inner message contains both DELETE and REFERENCE, in any
                // case, is shown as a reference-constraint message; other update errors get the
                // general error dialog.
                if ((ex.InnerException != null) && (ex.InnerException.Message.ToUpper().Contains("DELETE")) && (ex.InnerException.Message.ToUpper().Contains("REFERENCE")))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll, find and filter first means LoadData's snapshot restores the empty
            // state, so refresh shows the whole list from the top.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter-key path, which calls this even when selection mode is off.
            if (!this.mxbtnAcceptSelection.Enabled || !this.mxbtnAcceptSelection.Visible)
                return;
            KadDjelatnikPeriodRada periodRada = (KadDjelatnikPeriodRada)this.mxgvMain.GetFocusedRow();
            if (periodRada != null)
            {
                // Listeners receive the grid's row object before the form closes; with no row
                // focused, an info message is shown and the form stays open.
                OnDataSelectedPeriodRada(periodRada);
                this.Close();
            }
            else XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs me = e as DevExpress.Utils.DXMouseEventArgs;
            // Only double-clicks on a data row or its indicator open the editor, not clicks on
            // headers, the filter row or empty space.
            GridHitInfo info = (sender as GridView).CalcHitInfo(me.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowIndicator)
            {
                // Negative handles, such as the auto-filter row, are not edited.
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The context menu appears only for right-clicks on data rows, at the cursor position.
            if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikPeriodRada periodRada = (KadDjelatnikPeriodRada)this.mxgvMain.GetFocusedRow();
            // The copied value is the focused cell of the focused column, not the whole row.
            object focusedRowCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (periodRada == null)
            {
                return;
            }
            if (periodRada != null && e.Link.LinkedObject == this.popGridMenu && e.Item.Name == this.bbtnCopy.Name)
            {
                // Non-empty values go to the clipboard as text; a null or empty value clears the
                // clipboard instead of leaving old content.
                if (focusedRowCellValue != null && focusedRowCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(focusedRowCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        private async void frmAdd_DataUpdatedDjelatnikPeriodRada(object sender, KadDjelatnikPeriodRada e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA,
                $"Dodan novi period rada: ID: {e.Id}",
                "");
            // Reloads and focuses the newly added record by its Id.
            await LoadData(e, null);
        }
        private async void frmEdit_DataUpdatedDjelatnikPeriodRada(object sender, KadDjelatnikPeriodRada e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA,
                $"Ažuriran period rada: ID: {e.Id}",
                "");
            // Reloads and keeps focus on the edited record by its Id.
            await LoadData(e, null);
        }

        private void OnDataSelectedPeriodRada(KadDjelatnikPeriodRada mPeriodRada)
        {
            // The null-conditional call lets the form be used without any subscriber.
            this.DataSelectedDjelatnikPeriodRada?.Invoke(this, mPeriodRada);
        }
        #endregion
    }
}
