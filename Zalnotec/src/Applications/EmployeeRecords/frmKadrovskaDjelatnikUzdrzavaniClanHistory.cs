/*
 * Shows, in a read-only grid, the KadDjelatnikUzdrzavaniClan rows tied to the entry the form was
 * opened with, and offers edit, delete, refresh, copy-cell and pick actions on them. The
 * constructor stores that entry. Shown fetches user rights and then calls LoadData, and every
 * edit, delete and refresh path ends in LoadData again. Editing holds the KadDjelatnik lock around
 * a modal dialog whose update event triggers a reload, and closing the form always sends an Unlock
 * for the same employee. Picking a row raises DataSelectedRefreshUzdrzavaniClan with the row's Id
 * and closes the form.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUzdrzavaniClanHistory : XtraForm
    {
        /// <summary>
        /// Starts as a default UserRights and is replaced in the Shown handler. LoadData reads
        /// isReadAllowed, isWriteAllowed and isProgramInReadOnlyMode from it.
        /// </summary>
        UserRights userRights;
        LockHandler lockHandler;
        /// <summary>
        /// When true, the accept button stays hidden and the Enter and Escape keys do nothing.
        /// </summary>
        bool isMdiChild = false;

        /// <summary>
        /// The entry the form was opened for. Its Id and KadDjelatnik_Id drive the query, the edit
        /// lock and the unlock on close.
        /// </summary>
        readonly KadDjelatnikUzdrzavaniClan selUzdrzavaniClan;

        /// <summary>
        /// Carries the Id of the picked row and is raised just before the form closes.
        /// </summary>
        public event EventHandler<int> DataSelectedRefreshUzdrzavaniClan;

        public frmKadrovskaDjelatnikUzdrzavaniClanHistory(KadDjelatnikUzdrzavaniClan uzdrzavaniClan, bool isSelectionModeEnabled, bool isMdiChild = false)
        {
            userRights = new UserRights();
            InitializeComponent();

            lockHandler = new LockHandler(this);
            // Set after InitializeComponent, which assigns this property an empty string.
            mxgMain.mxUID = "f76732de-1ee5-486e-8888-c7641273db4e";

            selUzdrzavaniClan = uzdrzavaniClan;

            // Outside MDI, the form takes 75% of the working area. For example, a 1920x1040 area
            // at (0,0) gives Width 1440, Height 780, Left 480 and Top 260. Any failure here is
            // swallowed, which keeps the designer size.
            if (!isMdiChild)
            {
                try
                {
                    Screen screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * 0.75);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * 0.75);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
                // The accept button is visible only when selection mode is requested and the form
                // is not an MDI child.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Forces the grid and its view to initialize before any data is bound.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        private async void frmKadrovskaDjelatnikUzdrzavaniClanHistory_Shown(object sender, EventArgs e)
        {
            // Rights are fetched before the first load, because LoadData returns false without
            // reading data while isReadAllowed is false.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            await LoadData(null, null);
        }

        /// <summary>
        /// The form handles keys before its child controls do, because KeyPreview is set in the
        /// designer. Each shortcut fires only while its button is enabled.
        /// </summary>
        private void frmKadrovskaDjelatnikUzdrzavaniClanHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                Close();
            }
        }

        private async void frmKadrovskaDjelatnikUzdrzavaniClanHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the employee lock whenever the form closes, however it was closed.
            await lockHandler.KadrovskaLockManager(selUzdrzavaniClan.KadDjelatnik_Id, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise. After
        /// loading, focus moves to the row with the Id of uzdrzavaniClan, or else to handle when it
        /// is zero or more. Errors while refocusing are swallowed.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikUzdrzavaniClan? uzdrzavaniClan, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // The search text, filter and scroll position are captured before rebinding
                    // and restored afterwards, so a reload keeps the user's view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // && binds tighter than ||, so this matches rows of the same KadDjelatnik
                    // whose KadDjelatnikUzdrzavaniClan_Id is the entry's Id, plus the entry
                    // itself. Rows with no PovijestDatumDo come first, then higher Ids. For
                    // example, Ids 5 (open), 7 and 9 are ordered 5, 9, 7.
                    var query = await db.KadDjelatnikUzdrzavaniClan
                   .Where(x => x.KadDjelatnik_Id == selUzdrzavaniClan.KadDjelatnik_Id &&
                               x.KadDjelatnikUzdrzavaniClan_Id == selUzdrzavaniClan.Id ||
                               x.Id == selUzdrzavaniClan.Id)
                   .OrderByDescending(x => x.PovijestDatumDo == null)
                   .ThenByDescending(x => x.Id)
                   .ToListAsync();

                    mxgMain.DataSource = query;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // With no rows there is nothing to edit or delete, so both buttons are
                    // disabled.
                    if (query != null && query.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Read-only mode or missing write rights disable only Delete. Edit stays
                    // enabled.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);

                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine +
                                                       AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (uzdrzavaniClan != null)
                {
                    // The row is located by Id rather than by position, so the focus follows it
                    // even if the reload reordered the rows.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, uzdrzavaniClan.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (uzdrzavaniClan == null && handle != null)
                {
                    // Negative handles are skipped. The delete path passes the old handle minus
                    // one, so deleting the row at handle 0 leaves the focus to the grid.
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
                return true;
            }
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikUzdrzavaniClan? uzdrzavaniClan = mxgvMain.GetFocusedRow() as KadDjelatnikUzdrzavaniClan;

            if (uzdrzavaniClan != null)
            {
                // Another user's lock stops the edit. Otherwise the employee is locked for the
                // life of the modal edit dialog and unlocked once it closes. The lock is keyed on
                // the employee of the entry this window was opened for, not on the focused row.
                if (await lockHandler.KadrovskaLockManager(selUzdrzavaniClan.KadDjelatnik_Id, LockActionEnum.CheckIsUnlocked) == false)
                {
                    return;
                }
                await lockHandler.KadrovskaLockManager(selUzdrzavaniClan.KadDjelatnik_Id, LockActionEnum.Lock);

                // The dialog receives the focused row and the KadDjelatnik_Id of the entry the
                // form was opened for.
                frmKadrovskaDjelatnikUzdrzavaniClanAddEdit frm = new frmKadrovskaDjelatnikUzdrzavaniClanAddEdit(uzdrzavaniClan, selUzdrzavaniClan.KadDjelatnik_Id);

                frm.DataUpdatedUzdrzavaniClan += frm_DataUpdatedUzdrzavaniClan;
                frm.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                frm.Dispose();

                await lockHandler.KadrovskaLockManager(selUzdrzavaniClan.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikUzdrzavaniClan? uzdrzavaniClan = mxgvMain.GetFocusedRow() as KadDjelatnikUzdrzavaniClan;

                if (uzdrzavaniClan != null)
                {
                    // Rows without PovijestDatumDo cannot be deleted. These are the rows the query
                    // sorts first.
                    if (uzdrzavaniClan.PovijestDatumDo == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringEmployeeRecords.activeEmployeeDeletionIsNotAllowed,
                        AppStringGlobal.generalQuestionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Only checks that no one else holds the lock on the row's employee. No lock
                    // is taken for the delete.
                    if (await lockHandler.KadrovskaLockManager(uzdrzavaniClan.KadDjelatnik_Id, LockActionEnum.CheckIsUnlocked) == false)
                    {
                        return;
                    }

                    // The default button is the second one (No), so pressing Enter cancels.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle,
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            IDbContextTransaction transaction = db.Database.BeginTransaction();
                            try
                            {
                                // Remove attaches the grid's row to this new context and marks it
                                // deleted, and SaveChanges then runs the delete inside the
                                // transaction.
                                db.KadDjelatnikUzdrzavaniClan.Remove(uzdrzavaniClan);
                                db.SaveChanges();
                                transaction.Commit();

                                if (uzdrzavaniClan != null)
                                {
                                    LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan povijesni zapis uzdržavanog člana: ID: {uzdrzavaniClan.Id} ->" +
                                                       $" Ime i Prezime: {uzdrzavaniClan.Ime} {uzdrzavaniClan.Prezime}", "");
                                }
                                else
                                {
                                    LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan povijesni zapis uzdržavanog člana: ID: {uzdrzavaniClan.Id}", "");
                                }

                                // Moves the focus to the row above the deleted one. For example,
                                // deleting the row at handle 3 focuses handle 2 after the reload.
                                handle--;
                                await LoadData(null, handle);
                            }
                            catch
                            {
                                // Rolls the delete back and rethrows, so the outer catch blocks
                                // report the error.
                                transaction.Rollback();
                                throw;
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // When the inner message contains both DELETE and REFERENCE, in any letter case,
                // the row is still referenced elsewhere, so a specific message is shown instead of
                // the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first, because LoadData restores whatever state it finds,
            // and this makes Refresh a full reset.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter key reaches this handler even when the button is hidden or
            // disabled.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            KadDjelatnikUzdrzavaniClan? uzdrzavaniClan = mxgvMain.GetFocusedRow() as KadDjelatnikUzdrzavaniClan;

            if (uzdrzavaniClan != null)
            {
                OnDataSelectedRefreshUzdrzavaniClan(uzdrzavaniClan.Id);
                Close();
            }
        }

        /// <summary>
        /// Row handles below zero belong to special rows, such as the auto-filter row, so they are
        /// skipped. Rows with a PovijestDatumDo are drawn in the skin's Critical colour.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (mxgvMain.GetRowCellValue(e.RowHandle, "PovijestDatumDo") != null)
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs me = e as DevExpress.Utils.DXMouseEventArgs;
            // Double-clicking a cell, or the empty area below the rows, edits the focused row when
            // one exists.
            GridHitInfo hi = (sender as GridView).CalcHitInfo(me.Location);
            if (hi.HitTest == GridHitTest.RowCell || hi.HitTest == GridHitTest.EmptyRow)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The popup menu opens only on a right-click over a data row, at the cursor's screen
            // position.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikUzdrzavaniClan? entity = mxgvMain.GetFocusedRow() as KadDjelatnikUzdrzavaniClan;
            // Reads the focused column's value in the focused row, which is what the copy item
            // puts on the clipboard.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (entity == null)
            {
                return;
            }
            // Only the copy item clicked from the grid popup menu is handled.
            if (entity != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty value clears the clipboard instead of copying an empty string.
                if (value != null && value.ToString().Length > 0)
                {
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        private async void frm_DataUpdatedUzdrzavaniClan(object sender, KadDjelatnikUzdrzavaniClan e)
        {
            // The edit dialog is modal, so the focused row is still the one that was edited.
            KadDjelatnikUzdrzavaniClan? uzdrzavaniClan = mxgvMain.GetFocusedRow() as KadDjelatnikUzdrzavaniClan;

            if (uzdrzavaniClan != null)
            {
                // The update is logged only for rows that have a PovijestDatumDo. The reload below
                // runs in every case and refocuses the edited row by its Id.
                if (uzdrzavaniClan.PovijestDatumDo != null)
                {
                    LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran povijesni zapis uzdržavanog člana ID: {uzdrzavaniClan.Id} za djelatnik: ID: {e.Id}", "");
                }
            }

            await LoadData(uzdrzavaniClan, null);
        }

        private void OnDataSelectedRefreshUzdrzavaniClan(int mUzdrzavaniClanId)
        {
            // The null-conditional call lets the form be picked from even when no one subscribes
            // to the event.
            DataSelectedRefreshUzdrzavaniClan?.Invoke(this, mUzdrzavaniClanId);
        }
    }
}
