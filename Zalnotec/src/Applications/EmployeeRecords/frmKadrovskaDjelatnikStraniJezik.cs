/*
 * Shows the KadDjelatnikStraniJezik rows whose KadDjelatnik_Id equals the id given to the
 * constructor in a read-only grid, and lets the user add, edit, delete, refresh, copy a cell or
 * pick a row. LoadData is the one path that fills the grid. It runs on Shown, on Activated once
 * the form has loaded as an MDI child, after the add/edit dialogs raise their update events, after
 * a delete and on refresh, and it keeps the find text, filter and scroll position across reloads.
 * userRights is set on Shown and controls reading and the Add and Delete buttons. Edit checks,
 * takes and releases the employee lock through lockHandler, delete only checks it, and closing the
 * form releases it. In selection mode, accepting raises DataSelectedStraniJezik with the focused
 * row and closes the form.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System.Data;
using Zalnotec.Enums;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikStraniJezik : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by the rights check in Shown, before the first LoadData call reads
        /// isReadAllowed from it.
        /// </summary>
        UserRights userRights = new UserRights();
        LockHandler lockHandler;
        /// <summary>
        /// Filters the query, is passed to the add/edit dialogs and is the key for every lock call.
        /// </summary>
        readonly int kadDjelatnikId;

        /// <summary>
        /// Set only after Shown's first load succeeds while the form is an MDI child, so Activated
        /// does not reload before that first load.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument used by KeyDown to turn off the Enter and Escape handling; Shown
        /// checks the Form's own IsMdiChild property instead.
        /// </summary>
        readonly bool isMdiChild;
        /// <summary>
        /// Raised with the focused row when a selection is accepted.
        /// </summary>
        public event EventHandler<KadDjelatnikStraniJezik> DataSelectedStraniJezik;

        public frmKadrovskaDjelatnikStraniJezik(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string? imePrezimeDjelatnika = null)
        {
            InitializeComponent();
            mxgMain.mxUID = "2573259b-d4cb-41d4-9737-863cd9451953";
            lockHandler = new(this);

            // Appends the given name to the caption from resources; null or empty leaves the
            // caption unchanged.
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                this.Text += $" - {imePrezimeDjelatnika}";
            }

            // A standalone window is sized as a fraction of its screen's working area and placed a
            // quarter of the way in. For example, with a working area of 1920x1040 at 0,0, Left
            // becomes 480 and Top becomes 260. Any failure keeps the designer size.
            if (!isMdiChild)
            {
                try
                {
                    System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                    //ignore
                }

                // mxbtnAcceptSelection_Click returns early when the button is hidden, so Enter
                // does nothing unless selection mode is on.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private async void frmKadrovskaDjelatnikStraniJezik_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            if (await LoadData(null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }
        private async void frmKadrovskaDjelatnikStraniJezik_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Casting a null focused row yields null, which means nothing is focused.
                KadDjelatnikStraniJezik? straniJezik = (KadDjelatnikStraniJezik)mxgvMain.GetFocusedRow();

                if (straniJezik != null)
                {
                    // Reloads so data changed elsewhere shows up, then refocuses the previous row
                    // by its Id.
                    await LoadData(straniJezik);
                }
                else
                {
                    await LoadData();
                }
            }
        }
        private void frmKadrovskaDjelatnikStraniJezik_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees these keys before the focused
            // control. Each shortcut runs only while its button is enabled, so rights and
            // empty-list states also apply to the keys.
            if (e.KeyCode == System.Windows.Forms.Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // The accept handler checks the button's Visible and Enabled state itself.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }
        private async void frmKadrovskaDjelatnikStraniJezik_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Releases the employee lock when the form closes, whatever state edit or delete left
            // it in.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails, otherwise true, even when
        /// refocusing throws. straniJezik refocuses that row by Id. Otherwise handle refocuses a
        /// row handle when it is zero or more.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikStraniJezik? straniJezik = null, int? handle = null)
        {
            try
            {
                using ZalnotecDataContext db = new();
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // Captured before rebinding and set again afterwards, so a reload keeps the user's
                // search, filter and scroll position.
                var topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Loaded without tracking, with the three navigation properties included so the
                // grid's dotted Oznaka columns have data. The context is disposed when the method
                // leaves the try block.
                var data = await db.KadDjelatnikStraniJezik.AsNoTracking().Include(x=>x.StraniJezikGovor).Include(x=>x.StraniJezikRazumijevanje).Include(x=>x.StraniJezikPisanje).Where(x => x.KadDjelatnik_Id == kadDjelatnikId).ToListAsync();
                mxgMain.DataSource = data;

                //task da se vratim na mjesto u gridu nakon ponovnog ucitavanja podataka:
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // An empty list turns off Edit and Delete, and any rows turn them back on.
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

                // Runs after the step above, so read-only or no-write rights always turn off Add
                // and Delete; Edit is left as the row count set it.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Logs the error and tells the user; false keeps Shown from setting
                // isOpenedInMdiChildMode.
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (straniJezik != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, straniJezik.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (straniJezik == null && handle != null)
                {
                    // A negative handle leaves the focus alone. For example, deleting the row at
                    // handle 0 passes -1.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value; //vraca poziciju na red nakon brisanja podatka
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
                // The data is already bound, so a failure while refocusing still counts as a
                // successful load.
                return true;
            }
        }

        /// <summary>
        /// Opens the dialog with no entity, for a new row. Its update event reloads the grid and
        /// focuses the new row. No lock is taken.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikStraniJezikAddEdit frmAdd = new frmKadrovskaDjelatnikStraniJezikAddEdit(null, kadDjelatnikId);
            frmAdd.DataUpdatedStraniJezik += frmAdd_DataUpdatedStraniJezik;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikStraniJezik? straniJezik = (KadDjelatnikStraniJezik)mxgvMain.GetFocusedRow();
            if (straniJezik != null)
            {
                // Edits only when the employee is not already locked. The lock is taken for the
                // time the modal dialog is open and released after it closes.
                if ((await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked)) == true)
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                frmKadrovskaDjelatnikStraniJezikAddEdit frmEdit = new frmKadrovskaDjelatnikStraniJezikAddEdit(straniJezik, kadDjelatnikId);
                // The dialog's update event reloads the grid while it is still open, before the
                // lock is released.
                frmEdit.DataUpdatedStraniJezik += frmEdit_DataUpdatedStraniJezik;
                frmEdit.ShowDialog();
                frmEdit.Dispose();

                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikStraniJezik? straniJezik = (KadDjelatnikStraniJezik)mxgvMain.GetFocusedRow();
                if (straniJezik != null)
                {
                    // Delete only checks that the employee is unlocked; it does not take the lock.
                    if ((await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked)) == false)
                    {
                        return;
                    }

                    // Button2 makes No the default answer.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                        int focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using ZalnotecDataContext db = new();
                        // Loads the entity again through this context by Id, because grid rows
                        // come from an untracked query. If the row is already gone, nothing is
                        // removed and the grid is not reloaded.
                        var straniJezikToDelete = db.KadDjelatnikStraniJezik.Where(x => x.Id == straniJezik.Id).FirstOrDefault();
                        if (straniJezikToDelete != null)
                        {
                            db.KadDjelatnikStraniJezik.Remove(straniJezikToDelete);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan strani jezik: ID: {straniJezikToDelete.Id}");

                            // Moves focus to the row above the deleted one. For example, deleting
                            // the row at handle 3 refocuses handle 2.
                            focusedRowHandle--;
                            await LoadData(null, focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both DELETE and REFERENCE, in any case, is treated
                // as a delete blocked by references and gets its own message. Any other database
                // error gets the general dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Cleared before LoadData captures them, so a refresh resets the search, the filter
            // and the scroll position.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            KadDjelatnikStraniJezik? straniJezik = (KadDjelatnikStraniJezik)mxgvMain.GetFocusedRow();
            if (straniJezik != null)
            {
                // Raised before Close so subscribers get the row while the form still exists.
                OnDataSelectedStraniJezik(straniJezik);
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs? ea = e as DevExpress.Utils.DXMouseEventArgs;
            // Edits only when the double-click lands on a row or row cell. Negative handles, such
            // as group rows, are excluded as well.
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // The popup appears only for right-clicks on data rows, at the cursor's screen
                // position.
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                {
                    popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KadDjelatnikStraniJezik? straniJezik = (KadDjelatnikStraniJezik)mxgvMain.GetFocusedRow();
            // Reads the focused cell of the focused column; only the copy item from popGridMenu
            // uses it.
            var clipBoardData = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (straniJezik == null)
            {
                return;
            }

            if (straniJezik != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty value clears the clipboard rather than leaving older content
                // there.
                if (clipBoardData != null && clipBoardData.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(clipBoardData.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
                return;
            }
        }

        private async void frmAdd_DataUpdatedStraniJezik(object sender, KadDjelatnikStraniJezik e)
        {
            // Logs the new row's Id, then reloads and focuses it.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi strani jezik: ID: {e.Id}");
            await LoadData(e);
        }
        private async void frmEdit_DataUpdatedStraniJezik(object sender, KadDjelatnikStraniJezik e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran strani jezik: ID: {e.Id}");
            await LoadData(e);
        }
        private void OnDataSelectedStraniJezik(KadDjelatnikStraniJezik mStraniJezik)
        {
            // With no subscribers, nothing is raised.
            DataSelectedStraniJezik?.Invoke(this, mStraniJezik);
        }
    }
}
