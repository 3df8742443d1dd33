/*
 * Shows the KadDjelatnikGoEvidencija rows of one KadDjelatnik in a read-only grid and lets the
 * user add, edit or delete them through frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit. When
 * opened as a popup with selection enabled, the user can also pick a row, which is raised through
 * DataSelectedGodisnjiEvidencija. Shown reads the user rights before the first LoadData, and
 * LoadData is the single path that refills the grid. It keeps the find text, filter and scroll
 * position, then focuses a given record or row handle. Edit takes the per-employee lock from
 * LockHandler and releases it afterwards, delete only checks that lock, and closing the form
 * unlocks it.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikGodisnjiEvidencija : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced in Shown with the rights for "XKD001"; LoadData reads isReadAllowed,
        /// isWriteAllowed and isProgramInReadOnlyMode from it, so those rights must be fetched
        /// before the first load.
        /// </summary>
        UserRights userRights = new UserRights();
        LockHandler lockHandler;
        /// <summary>
        /// Set only after the first successful load when the form really is an MDI child; until
        /// then Activated does nothing, so an activation that fires before Shown's load cannot
        /// start a second load.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument, distinct from the inherited Form.IsMdiChild property checked in
        /// Shown; it drives sizing, the accept button and the Enter/Escape keys.
        /// </summary>
        readonly bool isMdiChild;
        readonly int kadDjelatnikId;
        /// <summary>
        /// Raised only from mxbtnAcceptSelection_Click, just before the form closes.
        /// </summary>
        public event EventHandler<KadDjelatnikGoEvidencija>? DataSelectedGodisnjiEvidencija;

        public frmKadrovskaDjelatnikGodisnjiEvidencija(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string? imePrezimeDjelatnika = null)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets this identifier to an empty string.
            mxgMain.mxUID = "41c9ed34-21c9-4c48-930d-3aab2efef3ed";
            lockHandler = new LockHandler(this);
            // The title becomes "<designer title> - <name>"; null or empty names leave it
            // unchanged.
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                Text = $"{Text} - {imePrezimeDjelatnika}";
            }
            // Popup sizing is best-effort: if it throws, the empty catch leaves the designer size
            // and position in place.
            if (!isMdiChild)
            {
                try
                {
                    // A popup takes 80% of the screen's working area. For a 1920x1040 area at 0,0
                    // that gives 1536x832 with Top 104 and Left 192, centred in the area.
                    var wa = Screen.FromControl(this).WorkingArea;
                    Width = Convert.ToInt32(wa.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(wa.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = wa.Top + (wa.Height - Height) / 2;
                    Left = wa.Left + (wa.Width - Width) / 2;
                }
                catch { }
                // The accept button exists only in popup mode, and only when the caller enabled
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

        private async void frmKadrovskaDjelatnikGodisnjiEvidencija_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false without touching the grid when reading
            // is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (await LoadData())
            {
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmKadrovskaDjelatnikGodisnjiEvidencija_Activated(object sender, EventArgs e)
        {
            // Each activation reloads so changes made elsewhere appear, keeping focus on the
            // record that was focused; with nothing focused, a plain reload.
            if (isOpenedInMdiChildMode)
            {
                KadDjelatnikGoEvidencija? goEvidencija = mxgvMain.GetFocusedRow() as KadDjelatnikGoEvidencija;
                if (goEvidencija != null)
                {
                    await LoadData(goEvidencija);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        private void frmKadrovskaDjelatnikGodisnjiEvidencija_KeyDown(object sender, KeyEventArgs e)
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
            // Delete is ignored while a text box (such as the find panel) has focus, so the key
            // edits text instead of deleting a row.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            // Enter and Escape act only in popup mode; Enter is routed through the accept handler,
            // which itself returns when that button is hidden or disabled.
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

        private async void frmKadrovskaDjelatnikGodisnjiEvidencija_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not this form took the lock.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails; otherwise true, even if
        /// focusing a row afterwards throws.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikGoEvidencija? goEvidencija = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }
                    // Replacing the DataSource resets these view settings, so they are captured
                    // first and put back after binding.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // Filters through the KadDjelatnikGoPostavke navigation to this employee and
                    // puts the newest Id first; AsNoTracking because the rows are only displayed
                    // and the context is disposed right after.
                    var dataList = await db.KadDjelatnikGoEvidencija.Where(x => x.KadDjelatnikGoPostavke.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.Id).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = dataList;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                    // With zero rows, Edit and Delete are disabled; any rows re-enable them.
                    if (dataList != null && dataList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                    // Without write rights, Add and Delete are disabled after the step above,
                    // while Edit keeps the state set there.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (goEvidencija != null)
                {
                    // Finds the record's row by Id in the reloaded list, so an added or edited
                    // record gets focus even though it is a new object.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, goEvidencija.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (goEvidencija == null && handle != null)
                {
                    // Negative handles are skipped: deleting the row at handle 0 passes -1, and
                    // focus stays where the grid puts it.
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
                // The data is already bound at this point, so a focusing failure still counts as a
                // successful load.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null record makes the dialog create a new entry for this employee.
            frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit frm = new frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit(null, kadDjelatnikId);
            frm.DataUpdatedGodisnjiEvidencija += frmAdd_DataUpdatedGodisnjiEvidencija;
            frm.ShowDialog();
            frm.Dispose();
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikGoEvidencija? goEvidencija = mxgvMain.GetFocusedRow() as KadDjelatnikGoEvidencija;
            if (goEvidencija != null)
            {
                // Locks only after confirming the employee is unlocked; if someone else holds it,
                // the edit silently does nothing. The unlock after ShowDialog releases the lock
                // whatever the dialog did.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else return;
                frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit frm = new frmKadrovskaDjelatnikGodisnjiEvidencijaAddEdit(goEvidencija, kadDjelatnikId);
                frm.DataUpdatedGodisnjiEvidencija += frmEdit_DataUpdatedGodisnjiEvidencija;
                frm.ShowDialog();
                frm.Dispose();
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikGoEvidencija? goEvidencija = mxgvMain.GetFocusedRow() as KadDjelatnikGoEvidencija;
                if (goEvidencija != null)
                {
                    // Delete checks the lock but does not take it.
                    if (!(await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))) return;
                    // Button2 makes "No" the default, so pressing Enter does not confirm the
                    // delete.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Captured before reload and decremented so focus lands on the previous
                        // row; deleting the row at handle 3 focuses handle 2 afterwards.
                        int hFocusedRow = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // Grid rows are untracked and belong to a disposed context, so the
                            // entity is fetched again by Id in this context before Remove.
                            var goEvidencijaToDelete = db.KadDjelatnikGoEvidencija.Where(x => x.Id == goEvidencija.Id).FirstOrDefault();
                            if (goEvidencijaToDelete != null)
                            {
                                db.KadDjelatnikGoEvidencija.Remove(goEvidencijaToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana evidencija: ID: {goEvidencijaToDelete.Id}");
                                hFocusedRow--;
                                await LoadData(null, hFocusedRow);
                            }
                        }
                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException dbUpdateEx)
            {
                // A database error whose inner message contains both "DELETE" and "REFERENCE"
                // (case-insensitive) gets a specific message; any other update error falls through
                // to the generic dialog.
                if (dbUpdateEx.InnerException != null && dbUpdateEx.InnerException.Message.ToUpper().Contains("DELETE") && dbUpdateEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, dbUpdateEx);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the view state before LoadData means its capture-and-restore step keeps
            // these cleared values.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter key calls this handler even when the button is hidden or
            // disabled.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }
            KadDjelatnikGoEvidencija? goEvidencija = mxgvMain.GetFocusedRow() as KadDjelatnikGoEvidencija;
            if (goEvidencija != null)
            {
                OnDataSelectedGodisnjiEvidencija(goEvidencija);
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.rowSelectionNeeded, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Reads "IsAktivan" from the row even though no grid column shows it; a null value
                // converts to false, so such rows are also drawn in the Critical color.
                bool isAktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                if (isAktivan == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ea.Location);
            // Only a double-click on a row cell or the empty area below the rows opens the edit,
            // and only when a row is focused.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EmptyRow || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object? sender, MouseEventArgs e)
        {
            // Only a right-click over a data row opens the copy menu, at the cursor.
            if (e.Button != MouseButtons.Right) return;
            var hitInfo = mxgvMain.CalcHitInfo(e.Location);
            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var goEvidencija = mxgvMain.GetFocusedRow() as KadDjelatnikGoEvidencija;
            // Reads the focused cell of the focused column, which is the value the copy item puts
            // on the clipboard.
            var cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (goEvidencija == null) return;
            if (goEvidencija != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A non-empty value is copied as text; an empty or null value clears the clipboard
                // instead.
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(cellValue.ToString());
                    return;
                }
                Clipboard.Clear();
            }
        }

        private async void frmAdd_DataUpdatedGodisnjiEvidencija(object? sender, KadDjelatnikGoEvidencija e)
        {
            // Both update handlers log and then reload with the saved record, so LoadData focuses
            // it by Id.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi zapis o godišnjem odmoru. ID: {e.Id}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedGodisnjiEvidencija(object? sender, KadDjelatnikGoEvidencija e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran zapis o godišnjem odmoru. ID: {e.Id}");
            await LoadData(e);
        }

        private void OnDataSelectedGodisnjiEvidencija(KadDjelatnikGoEvidencija mEvidencija)
        {
            // The null-conditional call makes selection a no-op when no caller subscribed.
            DataSelectedGodisnjiEvidencija?.Invoke(this, mEvidencija);
        }
    }
}
