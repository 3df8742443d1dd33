/*
 * Shows the child records of one employee in a read-only grid and lets the user add, edit, delete,
 * refresh, copy a cell value or pick a row. The Shown handler fetches the user's rights and then
 * calls LoadData, which queries the records for the employee id given to the constructor, lists
 * active ones first, rebinds the grid and enables or disables buttons. The add and edit dialogs
 * raise update events that reload the grid and refocus the saved record. Edit and delete first
 * check a lock on the employee; edit holds that lock while its dialog is open, and closing the
 * form releases it. In selection mode, accepting raises DataSelectedDjelatnikDijete with the
 * focused record and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Lock;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;
using Convert = System.Convert;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikDijete : XtraForm
    {
        #region Variables and Constants

        /// <summary>
        /// This default instance is replaced in Shown. LoadData reads isReadAllowed, isWriteAllowed
        /// and isProgramInReadOnlyMode from it, so the rights must be set before the first load.
        /// </summary>
        UserRights userRights = new();
        private LockHandler lockHandler;
        /// <summary>
        /// This is set only when the first load succeeds and the form's IsMdiChild property is
        /// true. Activated reloads only after that, so activations before the first load do not
        /// query.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// When false, KeyDown maps Enter to accepting the selection and lets Escape close the
        /// form.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// The grid query, both dialogs and every lock call are keyed on this employee id.
        /// </summary>
        private readonly int kadDjelatnikId;

        #endregion

        #region Events

        /// <summary>
        /// OnDataSelectedDijete raises this with the focused record just before the form closes.
        /// </summary>
        public event EventHandler<KadDjelatnikDijete> DataSelectedDjelatnikDijete;

        #endregion

        #region Constructor

        /// <summary>
        /// A non-empty name is appended to the title. Only a non-MDI form is sized and positioned
        /// here, and only a non-MDI form in selection mode shows the accept button.
        /// </summary>
        public frmKadrovskaDjelatnikDijete(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();

            // This replaces the empty value that InitializeComponent assigned to the grid.
            mxgMain.mxUID = "3dfb12f3-3314-4826-b0c9-04c010970208";

            this.lockHandler = new LockHandler(this);

            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                Text += " - " + imePrezimeDjelatnika;
            }

            if (isMdiChild == false)
            {
                try
                {
                    Screen screen = Screen.FromControl(this);
                    // The size is the working area scaled by the static factors; for example, a
                    // width of 1920 with a factor of 0.75 gives 1440.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // For a working area at Top 0 with Height 1040, Top becomes 260; Left is
                    // computed the same way, so Width 1920 gives 480. Any failure here is ignored
                    // and the form keeps its designer size.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {

                }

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

        #region Form Events

        private async void frmKadrovskaDjelatnikDijete_Shown(object sender, EventArgs e)
        {
            // The rights must be assigned before LoadData, because LoadData returns false and
            // binds nothing when reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");
            if (await LoadData(null, null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before its controls do. Each
        /// shortcut runs only while its button is enabled, which keeps the rights and empty-list
        /// checks from LoadData in force.
        /// </summary>
        private void frmKadrovskaDjelatnikDijete_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }

            // Delete is ignored while a TextBoxBase control is active, so the key still edits that
            // control's text.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }

            if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // This runs even when the accept button is hidden; the handler returns early in
                // that case.
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }

            if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// The focused record is passed so that LoadData can focus the same record again by its Id
        /// after the rebind.
        /// </summary>
        private async void frmKadrovskaDjelatnikDijete_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                KadDjelatnikDijete focusedDijete = (KadDjelatnikDijete)mxgvMain.GetFocusedRow();
                if (focusedDijete != null)
                {
                    await LoadData(focusedDijete, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        private async void frmKadrovskaDjelatnikDijete_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The lock is released on every close, whether or not this form currently holds it.
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
        }
        #endregion

        #region Functions

        /// <summary>
        /// Returns false when reading is denied or the query fails, and the failure is logged and
        /// reported. Otherwise it returns true, including when refocusing fails. A non-null dijete
        /// is refocused by its Id; otherwise a non-negative handle is focused.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikDijete dijete, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // The scroll position, find text and filter are saved here and restored after
                    // the DataSource is replaced, so a reload keeps the user's view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Sorting IsAktivan in descending order puts true before false, so active
                    // records come first. No tracking is used because the list is only displayed;
                    // delete reads the record again in its own context.
                    List<KadDjelatnikDijete> djeca = await db.KadDjelatnikDijete.Where(x => x.KadDjelatnik_Id == kadDjelatnikId).OrderByDescending(x => x.IsAktivan).AsNoTracking().ToListAsync();

                    mxgMain.DataSource = djeca;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty result disables Edit and Delete.
                    if (djeca != null && djeca.Count <= 0 )
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Rights are applied after the row-count step, so they can only disable Add
                    // and Delete further. Edit keeps the state set by the row count.
                    if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, $"{ AppStringGlobal.generalDataRefreshError}{ Environment.NewLine}{ AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (dijete != null)
                {
                    // The record is found by Id rather than by position, because sorting or
                    // filtering may have moved it.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, dijete.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (dijete == null && handle != null)
                {
                    // A negative handle, such as -1 after deleting the first row, leaves focus
                    // wherever the grid placed it.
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

        #region Button Events

        /// <summary>
        /// The dialog gets no record, only the employee id. It is modal and is disposed after it
        /// closes, and adding takes no lock.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikDijeteAddEdit frmAdd = new(null, kadDjelatnikId);
            frmAdd.DataUpdatedDjelatnikDijete += frmAdd_DataUpdatedDjelatnikDijete;
            frmAdd.ShowDialog();
            frmAdd.Dispose();
        }

        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikDijete dijete = ((KadDjelatnikDijete)mxgvMain.GetFocusedRow());
            if (dijete != null)
            {
                // The lock is taken only if the employee is currently unlocked; otherwise the
                // dialog is not opened at all.
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                frmKadrovskaDjelatnikDijeteAddEdit frmEdit = new(dijete, kadDjelatnikId);
                frmEdit.DataUpdatedDjelatnikDijete += frmEdit_DataUpdatedDjelatnikDijete;
                frmEdit.ShowDialog();
                frmEdit.Dispose();

                // The lock is released after the modal dialog closes.
                await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikDijete dijete = ((KadDjelatnikDijete)mxgvMain.GetFocusedRow());
                if (dijete != null)
                {
                    // Delete requires the unlocked state but does not take the lock itself.
                    if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked) == false)
                    {
                        return;
                    }

                    // No is the default button, so pressing Enter on the prompt does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int rowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new())
                        {
                            // The record is read again by Id in a fresh context. If it no longer
                            // exists, nothing is removed and the grid is not reloaded.
                            KadDjelatnikDijete dijeteZaBrisanje = db.KadDjelatnikDijete.Where(x => x.Id == dijete.Id).FirstOrDefault();
                            if (dijeteZaBrisanje != null)
                            {
                                db.KadDjelatnikDijete.Remove(dijeteZaBrisanje);
                                db.SaveChanges();
                                LogHandler.InfoLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisano dijete: ID: {dijeteZaBrisanje.Id}");
                                // Focus moves to the row above the deleted one; for example,
                                // deleting handle 3 focuses handle 2, and deleting handle 0 yields
                                // -1, which LoadData ignores.
                                rowHandle--;
                                await LoadData(null, rowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbe)
            {
                if (dbe.InnerException != null)
                {
                    // Both words are compared in upper case. An inner message containing both
                    // shows the reference error; every other database error falls through to the
                    // generic dialog.
                    if (dbe.InnerException.Message.ToUpper().Contains("DELETE") && dbe.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbe);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared first, because LoadData saves and restores it; otherwise
            // the refresh would keep the old filter and position.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // This guard is needed because KeyDown calls this handler on Enter whatever the
            // button's state.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            KadDjelatnikDijete selectedDjelatnikDijete = (KadDjelatnikDijete)mxgvMain.GetFocusedRow();
            if (selectedDjelatnikDijete != null)
            {
                OnDataSelectedDijete(selectedDjelatnikDijete);
                Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region Grid Events

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as group and auto-filter rows, are skipped.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Convert.ToBoolean turns a null value into false, so rows with no IsAktivan value are
            // also painted in the critical color.
            if (Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

            // Only a double-click on a row cell or row edge with a focused data row opens edit.
            // Clicks on headers and on the auto-filter row, whose handle is negative, are ignored.
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowEdge)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridView view = sender as GridView;
            // The menu opens only when the right-click lands on a data row, at the cursor's screen
            // position.
            bool res = view.CalcHitInfo(e.Location).InDataRow;

            if (res)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }


        #endregion

        #region BarManager Events

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikDijete focusedRow = ((KadDjelatnikDijete)mxgvMain.GetFocusedRow());
            // This reads the focused column's field, so the copy takes the value of whichever cell
            // is focused.
            object focusedCellVal = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (focusedRow == null)
            {
                return;
            }

            if (focusedRow != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // A null or empty value clears the clipboard instead of leaving its previous
                    // content.
                    if (focusedCellVal != null && focusedCellVal.ToString().Length > 0)
                    {
                        Clipboard.SetText(focusedCellVal.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        #endregion

        #region frmAddEdit Calls

        /// <summary>
        /// Logs the new record's Id, then reloads and focuses that record.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikDijete(object sender, KadDjelatnikDijete e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodao novo dijete: ID: {e.Id}");
            await LoadData(e, null);
        }

        /// <summary>
        /// Logs the edited record's Id, then reloads and refocuses it.
        /// </summary>
        private async void frmEdit_DataUpdatedDjelatnikDijete(object sender, KadDjelatnikDijete e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirano dijete: ID: {e.Id}");
            await LoadData(e, null);
        }

        #endregion
        private void OnDataSelectedDijete(KadDjelatnikDijete mDijete)
        {
            // With no subscribers nothing is raised, and the caller still closes the form.
            DataSelectedDjelatnikDijete?.Invoke(this, mDijete);
        }
    }
}
