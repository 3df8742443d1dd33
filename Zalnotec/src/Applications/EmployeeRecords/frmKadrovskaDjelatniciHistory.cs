/*
 * Shows all stored records of one employee, the current one and its history, in a read-only grid
 * where the user can edit records, delete historical ones and, in selection mode, pick the
 * employee. The KadDjelatnik_Id of the record given to the constructor scopes both the query in
 * LoadData and every lock call. When the form is shown it fetches the user's rights and then calls
 * LoadData. Edit, delete, refresh and the editor's update event all reload through LoadData, which
 * keeps the user's find text, filter and scroll position. Accept raises
 * DataSelectedRefreshDjelatnik with the employee id and then closes the form.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatniciHistory : XtraForm
    {
        #region VARIJABLE I KOSNTRUKTOR
        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler. LoadData returns
        /// false without loading whenever isReadAllowed is false on this object.
        /// </summary>
        UserRights userRights = new UserRights();
        private bool isMdiChild;
        /// <summary>
        /// Only its KadDjelatnik_Id is read: it filters the grid rows and is the key for every lock
        /// check, lock and unlock.
        /// </summary>
        private readonly KadDjelatnikOsnovno kadDjelatnikInfo;
        private LockHandler lockHandler;

        public frmKadrovskaDjelatniciHistory(KadDjelatnikOsnovno kadDjelatnikInfo, bool isSelectionModeEnabled, bool isMdiChild)
        {
            InitializeComponent();
            lockHandler = new LockHandler(this);
            mxgMain.mxUID = "7a32e9be-9e4b-487a-bb08-645e84a90296";
            this.kadDjelatnikInfo = kadDjelatnikInfo;
            // A standalone window takes 75% of the screen's working area. For a 1920x1040 area at
            // origin 0,0 this gives a 1440x780 form with Left 480 and Top 260, so the form sits
            // centred. As an MDI child the parent sizes the form, and selection is never offered.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * 0.75);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * 0.75);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch {}
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            // Makes the grid build its view and columns now, before any data or focus handling
            // runs.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }
        #endregion

        #region EVENTI FORME
        private async void frmKadrovskaDjelatniciHistory_Shown(object sender, EventArgs e)
        {
            // Rights must be in place before LoadData, which checks read, write and read-only
            // mode.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            await LoadData();
        }

        private void frmKadrovskaDjelatniciHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control. Each shortcut runs
            // only while its button is enabled, and the first match returns.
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
            // Delete is ignored while a text box has focus, so the key still deletes typed
            // characters there.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            // Enter always goes to the accept handler, which itself returns unless the accept
            // button is visible and enabled.
            if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        private async void frmKadrovskaDjelatniciHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the employee lock when the form closes, whatever path closed it.
            await lockHandler.KadrovskaLockManager(kadDjelatnikInfo.KadDjelatnik_Id, LockActionEnum.Unlock);
        }
        #endregion


        #region METODE

        /// <summary>
        /// Reloads every record of the employee and then optionally restores focus. If djelatnik is
        /// given, focus moves to the row with its Id. Otherwise a non-negative handle is focused,
        /// and a negative handle leaves the grid's own focus. Returns false when read access is
        /// denied or loading fails, otherwise true.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikOsnovno djelatnik = null, int? handle = null)
        {

            try
            {
                using ZalnotecDataContext db = new();
                if (!userRights.isReadAllowed)
                {
                    return false;
                }
                // The top row, find text and filter are saved before DataSource is replaced and
                // written back after it, so a reload does not reset the user's view.
                int topRowIndex = mxgvMain.TopRowIndex;
                string? currentFindString = mxgvMain.FindFilterText;
                string? currentFilterString = mxgvMain.ActiveFilterString;

                // The current record, the one with no end date, sorts first and the rest follow by
                // descending Id. For example, Id 5 (no end date), 7 and 3 show as 5, 7, 3.
                var data = await db.KadDjelatnikOsnovno
                    .Where(x => x.KadDjelatnik_Id == kadDjelatnikInfo.KadDjelatnik_Id)
                    .OrderByDescending(x => x.PovijestDatumDo == null)
                    .ThenByDescending(x => x.Id)
                    .ToListAsync();

                mxgMain.DataSource = data;
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // Edit and delete need at least one row. Delete is turned off again below when the
                // program is read-only or the user lacks write rights.
                if (data != null && data.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Errors while focusing are swallowed and still return true, because the data has
                // already loaded.
                if (djelatnik != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, djelatnik.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (djelatnik == null && handle != null)
                {
                    if (handle >= 0)
                    {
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
        #endregion


        #region EVENTI GRIDA
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikOsnovno djelatnik = mxgvMain.GetFocusedRow() as KadDjelatnikOsnovno;
            if (djelatnik != null)
            {
                // Another user's lock stops the edit. Otherwise the employee stays locked for as
                // long as the modal editor is open and is unlocked once it closes.
                if (!await lockHandler.KadrovskaLockManager(kadDjelatnikInfo.KadDjelatnik_Id, LockActionEnum.CheckIsUnlocked))
                {
                    return;
                }
                await lockHandler.KadrovskaLockManager(kadDjelatnikInfo.KadDjelatnik_Id, LockActionEnum.Lock);
                frmKadrovskaDjelatniciAddEdit frm = new frmKadrovskaDjelatniciAddEdit(djelatnik); 
                // The handler is attached before ShowDialog so that saves made in the editor
                // trigger a reload and refocus here.
                frm.DataUpdatedDjelatnik += frm_DataUpdatedDjelatnik;
                frm.ShowDialog();
                await lockHandler.KadrovskaLockManager(kadDjelatnikInfo.KadDjelatnik_Id, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {

            try
            {
                KadDjelatnikOsnovno djelatnik = mxgvMain.GetFocusedRow() as KadDjelatnikOsnovno;

                if (djelatnik != null)
                {
                    // A record without an end date is the current one and cannot be deleted here.
                    // Only historical rows pass.
                    if (djelatnik.PovijestDatumDo == null)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringEmployeeRecords.activeEmployeeDeletionIsNotAllowed, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // This only checks for another user's lock and takes no lock of its own for
                    // the delete.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikInfo.KadDjelatnik_Id, LockActionEnum.CheckIsUnlocked))
                    {
                        return;
                    }

                    // The confirmation's default button is No.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;
                        using ZalnotecDataContext db = new ZalnotecDataContext();
                        var transaction = db.Database.BeginTransaction();
                        try
                        {
                            // The row object comes from the grid's data, loaded by an earlier
                            // context. Remove attaches it to this new context and marks it for
                            // deletion by key.
                            db.KadDjelatnikOsnovno.Remove(djelatnik);
                            db.SaveChanges();
                            transaction.Commit();

                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, "Izbrisan povijesni zapis: ID: " + djelatnik.Id + " -> Ime i Prezime - OIB: " + djelatnik.Ime + " " + djelatnik.Prezime + " - " + djelatnik.Oib);

                            // Focus moves to the row above the deleted one. Deleting handle 2
                            // focuses handle 1; deleting handle 0 gives -1, which LoadData skips.
                            focusedRowHandle--;
                            await LoadData(null, focusedRowHandle);
                        }
                        catch
                        {
                            transaction.Rollback();
                            // Rolls back and rethrows to the outer handlers below.
                            throw;
                        }

                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException dbUpdEx)
            {
                // An inner database message that contains both DELETE and REFERENCE, in any case,
                // is shown as a reference error. Every other update error gets the general dialog.
                if (dbUpdEx.InnerException != null && dbUpdEx.InnerException.Message.ToUpper().Contains("DELETE") && dbUpdEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbUpdEx);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // These are cleared first because LoadData writes back whatever top row, find text and
            // filter the view holds, so the refresh starts from an unfiltered top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter key path, which calls this handler even when the button is hidden.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            KadDjelatnikOsnovno djelatnik = mxgvMain.GetFocusedRow() as KadDjelatnikOsnovno;
            if (djelatnik != null)
            {
                // The event carries the employee's KadDjelatnik_Id, not the Id of the focused
                // history record.
                OnDataSelectedRefresh(djelatnik.KadDjelatnik_Id);
                Close();
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows that have an end date, meaning historical ones, use the skin's critical colour.
            // Negative handles, such as the auto-filter row, are skipped.
            if (e.RowHandle >= 0 && mxgvMain.GetRowCellValue(e.RowHandle, "PovijestDatumDo") != null)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Only a double-click on a row cell or the empty area below the rows opens the editor,
            // and only while a data row is focused.
            GridHitInfo hInfo = (sender as GridView).CalcHitInfo(((DXMouseEventArgs)e).Location);
            if (hInfo.HitTest == GridHitTest.RowCell || hInfo.HitTest == GridHitTest.EmptyRow)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);
            // The context menu opens only on a right-click over a data row, at the screen position
            // of the mouse.
            if (hi.InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var djelatnik = mxgvMain.GetFocusedRow() as KadDjelatnikOsnovno;
            var focusedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (djelatnik == null) return;
            if (djelatnik != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // Copies the focused cell as text. A null or empty value clears the clipboard
                // instead of leaving older content in it.
                if (focusedCellValue != null && focusedCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(focusedCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        #endregion
        private async void frm_DataUpdatedDjelatnik(object? sender, KadDjelatnik e)
        {
            KadDjelatnikOsnovno djelatnik = mxgvMain.GetFocusedRow() as KadDjelatnikOsnovno;
            if (djelatnik != null)
            {
                // A log entry is written only when the focused record is historical. The reload
                // runs in every case and refocuses the edited row by its Id.
                if (djelatnik.PovijestDatumDo != null)
                {
                    LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, "Ažuriran povijesni zapis ID: " + djelatnik.Id + " za djelatnik: ID: " + e.Id);
                }
            }
            await LoadData(djelatnik);
        }

        /// <summary>
        /// Raised once on accept, just before the form closes, with the employee id.
        /// </summary>
        public event EventHandler<int> DataSelectedRefreshDjelatnik;
        private void OnDataSelectedRefresh(int mDjelatnikId)
        {
            DataSelectedRefreshDjelatnik?.Invoke(this, mDjelatnikId);
        }
    }
}
