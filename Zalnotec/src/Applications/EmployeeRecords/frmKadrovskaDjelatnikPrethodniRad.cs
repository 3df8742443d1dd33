/*
 * Shows the previous-employment records of one employee in a read-only grid and launches the
 * add/edit dialog for them. Every reload goes through LoadData, which checks read rights, queries
 * the rows for kadDjelatnikId, rebinds the grid, restores the user's find text, filter and scroll,
 * and sets which buttons are enabled. Editing and deleting first check the employee's lock through
 * LockHandler; editing also holds that lock while the dialog is open, and closing the form
 * releases it. In selection mode the form hands the focused row to subscribers of
 * DataSelectedPrethodniRad and closes.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.LookAndFeel;
using Zalnotec.Settings.Global;
using Zalnotec.Handlers;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Models.ZalnotecData;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Localization;
using Zalnotec.Enums.Lock;
using Zalnotec.Enums.Modules;
using Zalnotec.Localization.Validations;
using System.Threading.Tasks;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikPrethodniRad : XtraForm
    {
        // Custom fields
        UserRights userRights = new UserRights();
        /// <summary>
        /// Employee whose records are listed; it filters the query and is the key for every lock
        /// call.
        /// </summary>
        private readonly int kadDjelatnikId;
        LockHandler lockHandler;
        /// <summary>
        /// Value passed to the constructor, which controls sizing, the selection button and the
        /// Return/Escape shortcuts; it can differ from the Form.IsMdiChild property checked in the
        /// Shown handler.
        /// </summary>
        readonly bool isMdiChild;
        /// <summary>
        /// Becomes true only after the first successful load in MDI mode, so Activated does not
        /// reload before the rights have been read in Shown.
        /// </summary>
        bool isOpenedInMdiChildMode;

        #region Events
        /// <summary>
        /// Raised with the chosen row just before the form closes in selection mode.
        /// </summary>
        public event EventHandler<KadDjelatnikPrethodniRad> DataSelectedPrethodniRad;
        #endregion

        #region Constructors
        /// <summary>
        /// The constructor only configures the window; no data is read until Shown, because the
        /// user's rights are fetched there.
        /// </summary>
        public frmKadrovskaDjelatnikPrethodniRad(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();

            mxgMain.mxUID = "eaa92ab6-cb21-4d90-9828-2d0fb6f13bf8";

            lockHandler = new LockHandler(this);

            // Appends the employee's name to the designer title when it is given, e.g. "Title -
            // Name".
            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                this.Text = $"{this.Text} - {imePrezimeDjelatnika}";
            }

            // A standalone window is sized relative to the screen it opens on; an MDI child keeps
            // the designer size.
            if (!isMdiChild)
            {
                // Set relative size
                try
                {
                    Screen screen = Screen.FromControl(this);
                    // The form takes 80% of the working area. For a 1920x1040 area at 0,0 this
                    // gives 1536x832, centred with Left = (1920-1536)/2 = 192 and Top = (1040-832)/2 = 104.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - Height) / 2;
                    Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - Width) / 2;
                }
                catch
                {
                    // ignored
                }

                // The accept button only appears in a standalone window opened in selection mode.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.kadDjelatnikId = kadDjelatnikId;
        }
        #endregion

        #region Form methods
        private async void frmKadrovskaDjelatnikPrethodniRad_Shown(object sender, EventArgs e)
        {
            // Rights must be loaded before LoadData, which returns false without touching the grid
            // when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // In MDI mode a failed first load leaves isOpenedInMdiChildMode false, so later
            // activations do not reload either.
            if (await LoadData(null))
            {
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Each reactivation of the MDI child reloads the list, so changes made in other windows
        /// become visible.
        /// </summary>
        private async void frmKadrovskaDjelatnikPrethodniRad_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused row lets LoadData refocus the same record by its Id after
                // the rebind.
                KadDjelatnikPrethodniRad mPrethodniRad = (KadDjelatnikPrethodniRad)mxgvMain.GetFocusedRow();
                if (mPrethodniRad != null)
                {
                    await LoadData(mPrethodniRad);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form before the focused
        /// control. Each one is ignored while its button is disabled.
        /// </summary>
        private void frmKadrovskaDjelatnikPrethodniRad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                // Skipped while a text box is active, so Delete edits text there instead of
                // deleting a record.
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Return)
            {
                // In a standalone window Return accepts the selection; the handler returns early
                // if the accept button is hidden or disabled.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        private async void frmKadrovskaDjelatnikPrethodniRad_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the employee lock whenever the form closes.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }
        #endregion

        #region Load
        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise.
        /// prethodniRad refocuses a record by Id; handle focuses a row position instead and is used
        /// only when no record is given.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikPrethodniRad prethodniRad, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Returns before the grid is rebound, so a user without read rights sees an
                    // empty grid.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Scroll position, find text and filter are captured before the rebind and
                    // restored after it, so the user's view survives a reload.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // AsNoTracking is enough because the grid never edits these entities; delete
                    // fetches its own tracked copy.
                    List<KadDjelatnikPrethodniRad> prethodniRadovi = await (from x in db.KadDjelatnikPrethodniRad
                                                                    .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                                                                    .AsNoTracking()
                                                              select x).ToListAsync();

                    mxgMain.DataSource = prethodniRadovi;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                    
                    // Edit and Delete need a row; the rights check below can still turn Add and
                    // Delete off even when rows exist.
                    if (prethodniRadovi is object && prethodniRadovi.Count <= 0)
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
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine +
                                                       AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle,
                                                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Focus errors are caught separately and still return true, because the data
                // itself has already loaded.
                if (prethodniRad is object)
                {
                    // Finds the row handle of the record with the same Id in the newly bound list.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, prethodniRad.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (prethodniRad == null && handle.HasValue)
                {
                    // Negative handles are skipped, so deleting the first row (handle 0 becomes
                    // -1) leaves the default focus.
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
            catch
            {
                return true;
            }
        }
        #endregion

        #region Add
        /// <summary>
        /// The dialog is modal, so the form is disposed right after it closes; a saved record comes
        /// back through frmAdd_DataUpdatedPrethodniRad.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikPrethodniRadAddEdit frmAdd = new(null, kadDjelatnikId);
            frmAdd.DataUpdatedPrethodniRad += frmAdd_DataUpdatedPrethodniRad;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }
        #endregion

        #region Edit
        /// <summary>
        /// The lock order is: check that the employee is unlocked, take the lock, show the modal
        /// dialog, then unlock. If it is already locked the method returns and no dialog opens.
        /// </summary>
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikPrethodniRad prethodniRad = (KadDjelatnikPrethodniRad)mxgvMain.GetFocusedRow();
            if (prethodniRad is object)
            {
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                frmKadrovskaDjelatnikPrethodniRadAddEdit frmEdit = new(prethodniRad, kadDjelatnikId);
                frmEdit.DataUpdatedPrethodniRad += frmEdit_DataUpdatedPrethodniRad;
                frmEdit.ShowDialog();
                frmEdit.Dispose();

                // Runs after the modal dialog has closed, so the lock covers the whole edit
                // session.
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes the focused record after a lock check and a Yes/No prompt whose default answer
        /// is No, then reloads with focus moved one row up.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikPrethodniRad prethodniRad = (KadDjelatnikPrethodniRad)mxgvMain.GetFocusedRow();
                if (prethodniRad is object)
                {
                    // Delete only checks that the employee is unlocked; it does not take the lock.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    {
                        return;
                    }

                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, 
                                            AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, 
                                            MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Save the focused row handle before the delete operation
                        var focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The entity is read again by Id in this context, because grid rows
                            // come from an untracked query in a different context. If it no longer
                            // exists, nothing is removed and the grid is not reloaded.
                            KadDjelatnikPrethodniRad dataToDelete = db.KadDjelatnikPrethodniRad.Where(x => x.Id == prethodniRad.Id).FirstOrDefault();
                            if (dataToDelete is object)
                            {
                                db.KadDjelatnikPrethodniRad.Remove(dataToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan podatak o prethodnom radu: ID: {dataToDelete.Id}", "");

                                // Focus moves to the row above the deleted one, e.g. deleting
                                // handle 3 focuses handle 2 after the reload.
                                focusedRowHandle = focusedRowHandle - 1;
                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // Upper-casing makes the check case-insensitive; an inner message containing both
                // "DELETE" and "REFERENCE" gets the reference-specific message, and any other
                // database error gets the generic dialog.
                if (ex.InnerException is object && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, 
                                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        #endregion

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing the view state first means LoadData saves and restores these empty values,
            // so a refresh shows the full list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // This guard is needed because the Return key calls this handler even when the button
            // is hidden or disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            // The event is raised before Close, so subscribers receive the row while the form
            // still exists.
            if (mxgvMain.GetFocusedRow() is KadDjelatnikPrethodniRad mPrethodniRad)
            {
                OnDataSelectedPrethodniRad(mPrethodniRad);

                Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, 
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as GridView;
            // Only a double-click on a row or one of its cells opens the editor; clicks on
            // headers, the filter row or empty space are ignored.
            var info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                // Negative handles, such as the auto-filter row, are not data rows.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click inside a data row opens the context menu.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            GridView mxgvMainView = (GridView)sender;
            GridHitInfo hitInfo = mxgvMainView.CalcHitInfo(e.Location);
            if (hitInfo.InDataRow)
            {
                // MousePosition is in screen coordinates, which ShowPopup expects.
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool isRowSelected;
            var row = mxgvMain.GetFocusedRow();
            // Copies the value of the focused cell, not the whole row.
            var val = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (row is null)
            {
                isRowSelected = false;
            }
            else
            {
                isRowSelected = true;
            }

            if (!isRowSelected)
            {
                return;
            }

            if (row is object && ReferenceEquals(e.Link.LinkedObject, popGridMenu))
            {
                // Copy to clipboard
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // Clipboard.SetText throws on an empty string, so a null or empty value clears
                    // the clipboard instead.
                    if (val is object && val.ToString().Length > 0)
                        Clipboard.SetText(val.ToString());
                    else
                        Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// The add and edit dialogs both report the saved record; each handler logs its Id and
        /// reloads with focus on that record.
        /// </summary>
        private async void frmAdd_DataUpdatedPrethodniRad(object sender, KadDjelatnikPrethodniRad e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan podatak o prethodnom radu: ID: {e.Id}", "");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedPrethodniRad(object sender, KadDjelatnikPrethodniRad e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran podatak o prethodnom radu: ID: {e.Id}", "");
            await LoadData(e, null);
        }

        /// <summary>
        /// The null-conditional call does nothing when nobody has subscribed.
        /// </summary>
        private void OnDataSelectedPrethodniRad(KadDjelatnikPrethodniRad mPrethodniRad)
        {
            DataSelectedPrethodniRad?.Invoke(this, mPrethodniRad);
        }
    }
}
