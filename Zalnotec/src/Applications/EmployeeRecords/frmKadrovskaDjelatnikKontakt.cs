/*
 * Shows one employee's contact records in a read-only grid, letting the user add, edit, delete,
 * refresh, copy a cell value or, in selection mode, pick a contact. LoadData is the single refresh
 * path: it reads the contacts for kadDjelatnikId, rebinds the grid while keeping the user's
 * scroll, find and filter state, sets button availability from the row count and userRights, and
 * refocuses a row. Add and edit go through a modal add/edit dialog whose DataUpdatedKontakt event
 * triggers a LoadData that focuses the saved contact. Edit and delete consult a lock keyed by the
 * employee id, and closing the form releases that lock. userRights is assigned in Shown before the
 * first load, and that load decides whether later activations reload.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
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
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikKontakt : XtraForm
    {
        /// <summary>
        /// Replaced in the Shown handler; until then LoadData sees this default-constructed
        /// instance, so rights take effect only from the first load onward.
        /// </summary>
        private UserRights userRights = new UserRights();
        private LockHandler lockHandler;
        /// <summary>
        /// Set only after the first load succeeds while the form really is an MDI child
        /// (Form.IsMdiChild), so Activated never reloads before that first load.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The caller's flag, as opposed to Form.IsMdiChild; it controls sizing, the accept button
        /// and the Enter/Escape shortcuts.
        /// </summary>
        private readonly bool isMdiChild;
        private readonly int kadDjelatnikId;
        /// <summary>
        /// Raised with the focused contact when a selection is accepted, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<KadDjelatnikKontakt> DataSelectedKontakt;

        public frmKadrovskaDjelatnikKontakt(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();
            mxgMain.mxUID = "6302a907-a360-4fe2-97a5-992a62c6a218";
            lockHandler = new LockHandler(this);
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
                this.Text += $" - {imePrezimeDjelatnika}";

            // Only a standalone window is sized to a fraction of the screen's working area; any
            // sizing error is swallowed and the designer size stays.
            if (!isMdiChild)
            {
                try
                {
                    Screen workingScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(workingScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(workingScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Position uses a quarter of the area's far edge, e.g. Top 0 and Height 1000
                    // give Top = 250.
                    this.Top = (workingScreen.WorkingArea.Top + workingScreen.WorkingArea.Height) / 4;
                    this.Left = (workingScreen.WorkingArea.Left + workingScreen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept button is visible only for a non-MDI form opened in selection mode;
                // in MDI mode it is always hidden.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }

        private async void frmKadrovskaDjelatnikKontakt_Shown(object sender, EventArgs e)
        {
            // Rights must be read before LoadData, which returns false without touching the grid
            // when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (await LoadData(null, null) && this.IsMdiChild)
                isOpenedInMdiChildMode = true;
        }

        private async void frmKadrovskaDjelatnikKontakt_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloads on every activation but keeps the same contact focused by matching its
                // Id in the new data.
                KadDjelatnikKontakt kontakt = (KadDjelatnikKontakt)mxgvMain.GetFocusedRow();
                if (kontakt != null)
                    await LoadData(kontakt, null);
                else
                    await LoadData(null, null);
            }
        }

        /// <summary>
        /// Receives keys before the focused control because the designer sets KeyPreview. Each
        /// shortcut checks its button's Enabled state, so rights and empty-list rules apply to keys
        /// as well.
        /// </summary>
        private void frmKadrovskaDjelatnikKontakt_KeyDown(object sender, KeyEventArgs e)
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
            // Skipped while a text box has focus, so Delete edits text (for example in the find
            // panel) instead of deleting a record.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                // Safe to reach when not in selection mode because the accept handler returns
                // early when its button is hidden.
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        private async void frmKadrovskaDjelatnikKontakt_FormClosed(object sender, FormClosedEventArgs e)
        {
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails (after logging and a
        /// message); otherwise true, even if refocusing throws. A non-null kontakt wins over
        /// handle.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikKontakt kontakt, int? handle)
        {
            #region Grid dataSource load with error handling

            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                        return false;

                    // Scroll position, find text and filter are captured before rebinding and
                    // restored after, so a reload does not reset the user's view.
                    int currentTopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // Active contacts sort first because descending order puts true before false.
                    // No-tracking suffices since edits and deletes use their own contexts.
                    List<KadDjelatnikKontakt> kontakti = await db.KadDjelatnikKontakt.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = kontakti;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // With no contacts there is nothing to edit or delete.
                    if (kontakti != null && kontakti.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Read-only mode or missing write rights turn off Add and Delete after the
                    // count rule above, overriding it.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #endregion

            #region Set focused current row after refresh data

            try
            {
                if (kontakt != null)
                {
                    // The row is found by Id because handles from before the reload may point at
                    // different rows now.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, kontakt.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (kontakt == null && handle != null)
                {
                    // Negative handles are ignored, e.g. deleting the row at handle 0 passes -1
                    // and focus is left to the grid.
                    if (handle >= 0)
                        mxgvMain.FocusedRowHandle = (int)handle;
                    return true;
                }
                return true;
            }
            catch
            {
                return true;
            }
            #endregion
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null contact tells the dialog to create a new record; the dialog is modal, so it
            // is disposed as soon as it closes.
            frmKadrovskaDjelatnikKontaktAddEdit frmAdd = new frmKadrovskaDjelatnikKontaktAddEdit(null, kadDjelatnikId);
            frmAdd.DataUpdatedKontakt += frmAdd_DataUpdatedKontakt;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikKontakt kontakt = (KadDjelatnikKontakt)mxgvMain.GetFocusedRow();
            if (kontakt != null)
            {
                #region Provjera da li je neko drugi zakljucao unos
                // The edit proceeds only if nobody else holds the employee's lock; it then takes
                // the lock for the life of the modal dialog and releases it afterwards.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                else
                    return;
                #endregion

                frmKadrovskaDjelatnikKontaktAddEdit frmEdit = new frmKadrovskaDjelatnikKontaktAddEdit(kontakt, kadDjelatnikId);
                frmEdit.DataUpdatedKontakt += new EventHandler<KadDjelatnikKontakt>(frmEdit_DataUpdatedKontakt);
                frmEdit.ShowDialog();
                frmEdit.Dispose();

                #region Unlock Kadrovska unos 
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
                #endregion
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikKontakt kontakt = (KadDjelatnikKontakt)mxgvMain.GetFocusedRow();
                if (kontakt != null)
                {
                    #region Provjera da li je neko drugi zakljucao unos
                    // Delete only checks the lock and does not take it.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                        return;
                    #endregion

                    // Defaults to No so an accidental Enter does not delete.
                    DialogResult opcija = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (opcija == DialogResult.Yes)
                    {
                        // The handle is read before deletion and reduced by one so focus lands on
                        // the row above, e.g. deleting handle 3 focuses handle 2 after the reload.
                        int currentFocusedRowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // Re-reads the entity through this context because grid rows are
                            // loaded without tracking and cannot be removed directly.
                            KadDjelatnikKontakt kontaktToDelete = db.KadDjelatnikKontakt.Where(x => x.Id == kontakt.Id).FirstOrDefault();
                            if (kontaktToDelete != null)
                            {
                                db.KadDjelatnikKontakt.Remove(kontaktToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan kontakt: ID: {kontaktToDelete.Id}");
                                currentFocusedRowHandle -= 1;
                                await LoadData(null, currentFocusedRowHandle);
                            }
                            return;
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both DELETE and REFERENCE (compared in upper case)
                // gets the referenced-data message; other database errors get the generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Clearing the view state first means LoadData saves and restores empty values, so
            // Refresh fully resets scroll, search and filter.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter shortcut calls this handler whether or not the button is
            // shown.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
                return;

            KadDjelatnikKontakt kontakt = (KadDjelatnikKontakt)mxgvMain.GetFocusedRow();
            if (kontakt != null)
            {
                OnDataSelectedKontakt(kontakt);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Non-negative handles skip group and auto-filter rows. A null IsAktivan converts to
            // false, so such rows are also drawn in the critical colour.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test limits double-click editing to data cells, so clicks on headers, the
            // filter row or empty space do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.FixedRowCell)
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

            // The copy menu opens only for a right-click over a data row.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                popGridMenu.ShowPopup(Control.MousePosition);
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikKontakt kontakt = (KadDjelatnikKontakt)mxgvMain.GetFocusedRow();
            // Reads the focused cell's value as the text to copy; a null or empty value clears the
            // clipboard instead.
            object dataValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (kontakt == null)
                return;

            // The item name check acts on the copy button only when clicked from the grid's popup
            // menu.
            if (kontakt != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (dataValue != null && dataValue.ToString().Length > 0)
                    Clipboard.SetText(dataValue.ToString());
                else
                    Clipboard.Clear();
            }
        }

        private async void frmAdd_DataUpdatedKontakt(object sender, KadDjelatnikKontakt e)
        {
            // Reloads focused on the newly added contact.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi kontakt: ID: {e.Id}");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedKontakt(object sender, KadDjelatnikKontakt e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran kontakt: ID: {e.Id}");
            await LoadData(e, null);
        }

        private void OnDataSelectedKontakt(KadDjelatnikKontakt mkontakt)
        {
            // The null-conditional call lets the form close normally when no caller subscribed.
            DataSelectedKontakt?.Invoke(this, mkontakt);
        }
    }
}
