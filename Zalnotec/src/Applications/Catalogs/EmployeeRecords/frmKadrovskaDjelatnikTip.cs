/*
 * Shows the employee type records in a read-only grid and lets the user open an add/edit dialog,
 * delete, refresh, copy a cell, or, when opened as a popup, pick one record and hand it back
 * through an event. The Shown handler loads the user's rights and the first data set. Every later
 * change (add, edit, delete, refresh, re-activation as an MDI child) ends in LoadData, which
 * rebuilds the grid from a fresh database context while keeping the user's scroll position, search
 * text and filter. The Add/Edit/Refresh/Delete buttons and their keyboard shortcuts share the same
 * handlers, so enabling or disabling a button also gates its key.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikTip : XtraForm
    {

        #region Global Variables
        /// <summary>
        /// Starts as an empty rights object and is replaced in the Shown handler. LoadData reads
        /// isReadAllowed, isWriteAllowed and isProgramInReadOnlyMode from it, so a load before
        /// Shown works from this default instance.
        /// </summary>
        UserRights userRights = new UserRights();
        #endregion

        #region Custom Events

        /// <summary>
        /// Raised by the accept-selection path with the focused record, just before the form
        /// closes, so subscribers receive the chosen type.
        /// </summary>
        public event EventHandler<KadDjelatnikTip> DataSelectedDjelatnikTip;

        #endregion

        #region Initialization and Loading

        /// <summary>
        /// Set only when the first load in Shown succeeded and the form is an MDI child; the
        /// Activated handler reloads data only while this is true.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor value that decides popup behaviour: when false, Enter accepts the selection
        /// and Escape may close the form.
        /// </summary>
        readonly bool isMdiChild;

        public frmKadrovskaDjelatnikTip(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            // The designer leaves this identifier empty, so it has to be assigned after
            // InitializeComponent.
            mxgMain.mxUID = "a380518a-8750-43c5-a012-36e7f4d15001";

            if (!isMdiChild)
            {
                try
                {
                    // In popup mode the form is sized as a fraction of the working area of the
                    // screen it is on. Any failure here is swallowed, and the designer size is
                    // kept.
                    Screen currentScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch
                {
                }

                // The accept button exists only for a popup opened in selection mode. The accept
                // handler checks Visible, so hiding the button also turns off the Enter shortcut.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmDjelatnikTip_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");

            if (await LoadData(null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }

            mxbtnAdd.Enabled = false;
            mxbtnDelete.Enabled = false;
        }

        private async void frmDjelatnikTip_Activated(object sender, EventArgs e)
        {
            // An MDI child reloads each time it is reactivated so that changes made in other
            // windows appear. The focused record is passed on so LoadData can focus it again by Id
            // after the data source is replaced.
            if (isOpenedInMdiChildMode == true)
            {
                KadDjelatnikTip tip = mxgvMain.GetFocusedRow() as KadDjelatnikTip;

                if (tip != null)
                {
                    await LoadData(tip);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Each shortcut calls the matching button handler only when that button is enabled, so
        /// keys follow the same rights and empty-list rules as the buttons.
        /// </summary>
        private void frmDjelatnikTip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // No Enabled check is needed here because the accept handler returns early when
                // its button is hidden or disabled.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape)
            {
                if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query throws (the error is logged and
        /// shown). Otherwise it returns true, even if refocusing fails. tip, when given, is focused
        /// again by Id; otherwise handle, when given, is the row to focus after a delete.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikTip tip, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }
                    else
                    {
                        // Top row, search text and filter are saved before the data source is
                        // replaced and restored afterwards, so a reload keeps the user's view.
                        int topRowIndex = mxgvMain.TopRowIndex;
                        String currentFindString = mxgvMain.FindFilterText;
                        String currentFilterString = mxgvMain.ActiveFilterString;

                        // Active types come first, then everything is sorted by name. AsNoTracking
                        // gives entities detached from the short-lived context, and these objects
                        // become the grid rows passed to the edit dialog and the selection event.
                        var tipovi = await db
                            .KadDjelatnikTip
                            .OrderByDescending(x => x.IsAktivan)
                            .ThenBy(x => x.Naziv)
                            .AsNoTracking().ToListAsync();

                        mxgMain.DataSource = tipovi;

                        mxgvMain.FindFilterText = currentFindString;
                        mxgvMain.ActiveFilterString = currentFilterString;
                        mxgvMain.TopRowIndex = topRowIndex;
                        // Edit and Delete need a row to act on, so they are turned off when the
                        // query returns no records.
                        if (tipovi != null && tipovi.Count <= 0)
                        {
                            mxbtnEdit.Enabled = false;
                            mxbtnDelete.Enabled = false;
                        }
                        else
                        {
                            mxbtnEdit.Enabled = true;
                            mxbtnDelete.Enabled = true;
                        }

                        if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                        {
                            mxbtnAdd.Enabled =
                            mxbtnDelete.Enabled = false;
                        }
                    }

                    mxbtnAdd.Enabled = false;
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
                if (tip != null)
                {
                    // LocateByValue searches the Id column of the new data source, because the
                    // passed object need not be a row of the rebuilt list.
                    int focusRowHandle = mxgvMain.LocateByValue(colId.FieldName, tip.Id);
                    mxgvMain.FocusedRowHandle = focusRowHandle;
                    return true;
                }
                else if (tip == null && handle != null) //Refresheing data after deleting
                {
                    //Because of deleting (minus one from count), focuse the record that is above or 0 if there is no data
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
                return true;
            }
        }

        #endregion

        #region Button Eventes
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record. Its update event reloads the grid
            // and focuses the saved record.
            frmKadrovskaDjelatnikTipAddEdit frm = new frmKadrovskaDjelatnikTipAddEdit(null);
            frm.DataUpdatedDjelatnikTip += frmAdd_DataUpdatedDjelatnikTip;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikTip tip = mxgvMain.GetFocusedRow() as KadDjelatnikTip;

            if (tip != null)
            {
                frmKadrovskaDjelatnikTipAddEdit frm = new frmKadrovskaDjelatnikTipAddEdit(tip);
                frm.DataUpdatedDjelatnikTip += frmEdit_DataUpdatedDjelatnikTip;
                frm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikTip djelatnikTip = mxgvMain.GetFocusedRow() as KadDjelatnikTip;

                if (djelatnikTip != null)
                {
                    // System types are refused before the confirmation dialog is shown.
                    if (djelatnikTip.IsSystemTip)
                    {
                        XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.systemDataDeletionIsNotAllowed, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    // The default button is the second one (No), so pressing Enter on the prompt
                    // does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The record is fetched again by Id in a new context, because the grid
                            // row is a detached, untracked copy that cannot be removed directly.
                            var djelatnikTipToDelete = db.KadDjelatnikTip.Where(x => x.Id == djelatnikTip.Id).FirstOrDefault();

                            if (djelatnikTipToDelete != null)
                            {
                                db.KadDjelatnikTip.Remove(djelatnikTipToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan Kadrovska - Djelatnik Tip: ID: {djelatnikTipToDelete.Id} -> Naziv: {djelatnikTipToDelete.Naziv}");
                                // The deleted row is gone, so the row above it is focused. For
                                // example, deleting at handle 3 reloads with handle 2. Deleting
                                // the first row (handle 0) passes -1, which LoadData does not
                                // apply.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }

                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // The inner exception text is upper-cased and must contain both DELETE and
                // REFERENCE. This is taken as the record still being referenced elsewhere, and a
                // dedicated message is shown instead of the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Position, search text and filter are cleared before LoadData runs, so the values it
            // saves and restores are the empty ones and the refresh shows the whole list from the
            // top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = String.Empty;
            mxgvMain.ActiveFilterString = String.Empty;
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter-key path, which calls this handler even when the button is not
            // usable.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            else
            {
                KadDjelatnikTip tip = mxgvMain.GetFocusedRow() as KadDjelatnikTip;

                if (tip != null)
                {
                    OnDataSelectedDjelatnikTip(tip);
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        #endregion

        #region Grid eventes
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group rows and other non-data rows, which have no IsAktivan
            // value. Convert.ToBoolean turns a null cell into false, so such a row would also be
            // coloured.
            if (e.RowHandle >= 0)
            {
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")))
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs eventArgs = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            // Only double-clicks on a data row or cell open the editor; column headers, the filter
            // row and empty space do nothing.
            GridHitInfo info = view.CalcHitInfo(eventArgs.Location);

            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                    mxbtnEdit_Click(sender, e);
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            else
            {
                // The context menu opens only on a right-click over a data row, at the screen
                // position of the cursor.
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }

        }
        #endregion

        #region Brs Manager Eventes
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikTip tip = mxgvMain.GetFocusedRow() as KadDjelatnikTip;
            // Copies the value of the focused cell rather than the whole row. A null or empty
            // value clears the clipboard instead of leaving older content there.
            object cell = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (tip != null)
            {
                if (tip != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
                {
                    if (cell != null && cell.ToString().Length > 0)
                    {
                        Clipboard.SetText(cell.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        #endregion

        #region Custom Event Functions

        private async void frmAdd_DataUpdatedDjelatnikTip(object sender, KadDjelatnikTip e)
        {
            // Called by the add dialog after a save; the reload then focuses the new record by its
            // Id.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi tip djelatnika: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedDjelatnikTip(object sender, KadDjelatnikTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran tip djelatnika: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        /// <summary>
        /// The null-conditional call means nothing happens when no listener is attached.
        /// </summary>
        private void OnDataSelectedDjelatnikTip(KadDjelatnikTip mTip)
        {
            DataSelectedDjelatnikTip?.Invoke(this, mTip);
        }
        #endregion
    }
}
