/*
 * Shows, in a read-only grid, the KadDjelatnikMirovinskoEvidencijaPrijava rows whose
 * KadDjelatnik_Id equals the id given to the constructor, ordered by Datum. User rights are
 * fetched in the Shown handler before the first LoadData call, and LoadData refuses to query until
 * those rights allow reading. Add and edit open frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit
 * modally; its DataUpdated event triggers a reload that refocuses the saved row. Edit takes a lock
 * keyed on the employee id around the dialog, and closing the form sends Unlock for that id. In
 * selection mode the focused row is handed out through DataSelectedDjelatnikEvidencijaPrijava and
 * the form closes.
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
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikEvidencijaPrijava : XtraForm
    {

        #region variables

        /// <summary>
        /// Replaced in the Shown handler before the first load; LoadData's read, write and
        /// read-only checks always use whichever instance is current.
        /// </summary>
        private UserRights userRights = new UserRights();
        private LockHandler lockHandler;
        /// <summary>
        /// Becomes true only after a successful first load in an MDI child, so Activated events
        /// before that point do not reload anything.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor argument deciding popup behaviour (sizing, accept button, Return and Escape
        /// keys); the Shown handler checks the Form.IsMdiChild property instead.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Employee id used as the query filter, passed to the add/edit dialog and used as the key
        /// for every lock call.
        /// </summary>
        private readonly int kadDjelatnikId;

        #endregion


        #region events

        /// <summary>
        /// Raised with the focused row when a selection is accepted, just before the form closes.
        /// </summary>
        public event EventHandler<KadDjelatnikMirovinskoEvidencijaPrijava> DataSelectedDjelatnikEvidencijaPrijava;

        #endregion

        #region constructors

        /// <summary>
        /// imePrezimeDjelatnika, when not null or empty, is appended to the caption after " - ";
        /// isSelectionModeEnabled only matters when the form is not an MDI child.
        /// </summary>
        public frmKadrovskaDjelatnikEvidencijaPrijava(bool isMdiChild, bool isSelectionModeEnabled, int kadDjelatnikId, string imePrezimeDjelatnika = null)
        {
            InitializeComponent();

            mxgMain.mxUID = "f558de67-af6b-46a2-b7f5-c3a4e727c26d2";

            // Bound to this form; the edit, delete and FormClosed handlers all go through it.
            lockHandler = new LockHandler(this);

            if (!string.IsNullOrEmpty(imePrezimeDjelatnika))
            {
                Text += " - " + imePrezimeDjelatnika;
            }

            // Popup sizing scales the working area by global factors; with a factor of 0.8, a 1920
            // by 1040 area gives 1536 by 832, and Top = (0 + 1040) / 4 = 260. Any exception leaves
            // the designed size and position in place.
            if (!isMdiChild)
            {
                try 
                {
                    // Size to 80% of the screen's working area
                    var screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;

                } catch 
                {

                }
                // The accept button shows only for a popup opened in selection mode, which is also
                // what lets the Return key accept.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            } else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;

            this.kadDjelatnikId = kadDjelatnikId;
        }

        private async void frmKadrovskaDjelatnikEvidencijaPrijava_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, because LoadData returns false without querying while
            // reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XKD001");

            // ConfigureAwait(true) keeps the continuation on the UI thread, which the field update
            // and the grid access inside LoadData need.
            var isLoaded = await LoadData(null).ConfigureAwait(true);


            if (isLoaded & IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmKadrovskaDjelatnikEvidencijaPrijava_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Each activation of an MDI child reloads the list so changes made in other
                // windows appear; a focused row is passed in so that the same record, found by Id,
                // gets focus again after the rebind.
                KadDjelatnikMirovinskoEvidencijaPrijava? evidencijaPrijava = mxgvMain.GetFocusedRow() as KadDjelatnikMirovinskoEvidencijaPrijava;

                if (evidencijaPrijava != null)
                {
                    await this.LoadData(evidencijaPrijava).ConfigureAwait(true);
                }
                else
                {
                    await this.LoadData(null).ConfigureAwait(true);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts run before the grid sees the key; each
        /// one checks its button's Enabled state, so shortcuts follow the same rights as the
        /// buttons.
        /// </summary>
        private void frmKadrovskaDjelatnikEvidencijaPrijava_KeyDown(object sender, KeyEventArgs e)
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

            // Skipped while a TextBoxBase control is active, so Delete edits text there; Handled
            // stops the key from also reaching the grid.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                e.Handled = true;
                mxbtnDelete_Click(sender, e);
                return;
            }

            // Only a popup accepts on Return; the accept handler itself also returns when its
            // button is hidden or disabled.
            if (!isMdiChild && e.KeyCode == Keys.Return)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }

            if(!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Sends Unlock for the employee id whenever the form closes.
        /// </summary>
        private async void frmKadrovskaDjelatnikEvidencijaPrijava_FormClosed(object sender, FormClosedEventArgs e)
        {
            await lockHandler.KadrovskaLockManager(kadDjelatnikId, Enums.Lock.LockActionEnum.Unlock);
        }

        #endregion

        #region methods

        /// <summary>
        /// Reloads the grid and returns false only when reading is not allowed or the query fails.
        /// Afterwards it focuses evidencijaPrijava by Id if one is given, otherwise the row at
        /// handle if handle is zero or more.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikMirovinskoEvidencijaPrijava? evidencijaPrijava, int? handle = null)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed) return false;

                    // Scroll position, find text and filter are captured before rebinding and
                    // applied again afterwards, so an ordinary reload does not reset the user's
                    // view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // AsNoTracking gives detached rows; delete looks its row up again by Id in a
                    // new context rather than reusing these objects.
                    var evidencijaPrijavaList = await db.KadDjelatnikMirovinskoEvidencijaPrijava
                                                    .AsNoTracking()
                                                    .Where(x => x.KadDjelatnik_Id == kadDjelatnikId)
                                                    .OrderBy(x => x.Datum)
                                                    .ToListAsync();

                    mxgMain.DataSource = evidencijaPrijavaList;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;

                    mxgvMain.TopRowIndex = topRowIndex;

                    // ToListAsync returns a list rather than null, so an empty result is what
                    // disables edit and delete.
                    if (evidencijaPrijavaList != null && evidencijaPrijavaList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Without write access, or in read-only mode, add and delete are turned off;
                    // edit keeps the state set just above.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed load is logged and reported, and returns false, so the Shown handler
                // does not switch on reloads on activation.
                LogHandler.ErrorLog(ModuleEnum.KADROVSKA_EVIDENCIJA, ex);

                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (evidencijaPrijava != null)
                {
                    // Finds the new handle of the record with the same Id. For example, a record
                    // saved with Id 42 that now sorts third by Datum gets focus at handle 2.
                    int newPositionHandle = mxgvMain.LocateByValue(colId.FieldName, evidencijaPrijava.Id);
                    mxgvMain.FocusedRowHandle = newPositionHandle;

                    return true;
                }
                else if (evidencijaPrijava == null && handle != null)
                {
                    // A negative handle is not applied; after deleting the row at handle 0, the
                    // delete handler passes -1 and focus stays where the grid puts it.
                    if (handle.Value >= 0)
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
                // A failure while refocusing still counts as loaded, because the data is already
                // bound.
                return true;
            }
        }

        private void OnDataSelectedEvidencijaPrijava(KadDjelatnikMirovinskoEvidencijaPrijava mEvidencijaPrijava)
        {
            // Nothing happens when no handler is subscribed.
            DataSelectedDjelatnikEvidencijaPrijava?.Invoke(this, mEvidencijaPrijava);
        }

        #endregion

        #region events handlers

        /// <summary>
        /// Opens the dialog with a null record for the current employee; no lock is taken for
        /// adding. The dialog is disposed once ShowDialog returns, and its update event logs the
        /// new id and refocuses the new row.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit frmKadrovskaDjelatnikEvidencijaPrijavaAdd = new frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit(null, kadDjelatnikId);

            frmKadrovskaDjelatnikEvidencijaPrijavaAdd.DataUpdatedDjelatnikEvidencijaPrijava += frmAdd_DataUpdatedDjelatnikEvidencijaPrijava;

            frmKadrovskaDjelatnikEvidencijaPrijavaAdd.ShowDialog();
            frmKadrovskaDjelatnikEvidencijaPrijavaAdd.Dispose();
        }

        /// <summary>
        /// Locks the employee only if it is currently unlocked; otherwise it returns without
        /// opening the dialog. The lock is held while the modal dialog is open and released after
        /// it closes.
        /// </summary>
        private async void mxbtnEdit_Click(object sender, EventArgs e)
        {
            KadDjelatnikMirovinskoEvidencijaPrijava? evidencijaPrijava = mxgvMain.GetFocusedRow() as KadDjelatnikMirovinskoEvidencijaPrijava;

            if (evidencijaPrijava != null)
            {
                if (await lockHandler.KadrovskaLockManager(kadDjelatnikId, Enums.Lock.LockActionEnum.CheckIsUnlocked))
                {
                    await lockHandler.KadrovskaLockManager(kadDjelatnikId, Enums.Lock.LockActionEnum.Lock);
                }
                else
                {
                    return;
                }

                frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit frmKadrovskaDjelatnikEvidencijaPrijavaEdit = new frmKadrovskaDjelatnikEvidencijaPrijavaAddEdit(evidencijaPrijava, kadDjelatnikId);

                frmKadrovskaDjelatnikEvidencijaPrijavaEdit.DataUpdatedDjelatnikEvidencijaPrijava += frmEdit_DataUpdatedDjelatnikEvidencijaPrijava;

                frmKadrovskaDjelatnikEvidencijaPrijavaEdit.ShowDialog();
                frmKadrovskaDjelatnikEvidencijaPrijavaEdit.Dispose();

                await lockHandler.KadrovskaLockManager(kadDjelatnikId, Enums.Lock.LockActionEnum.Unlock);
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikMirovinskoEvidencijaPrijava? evidencijaPrijava = mxgvMain.GetFocusedRow() as KadDjelatnikMirovinskoEvidencijaPrijava;
                if (evidencijaPrijava != null)
                {
                    // Delete only checks that the employee is unlocked; it does not take the lock
                    // itself.
                    if (!await lockHandler.KadrovskaLockManager(kadDjelatnikId, LockActionEnum.CheckIsUnlocked))
                    {
                        return;
                    }

                    // The default button is No, so pressing Enter in the dialog does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int handle = mxgvMain.FocusedRowHandle;

                        using (var db = new ZalnotecDataContext())
                        {
                            // The row is loaded again by Id in a new context; if it is already
                            // gone, nothing is removed and no reload happens.
                            var evidencijaPrijavaToDelete = db.KadDjelatnikMirovinskoEvidencijaPrijava.Where(x => x.Id == evidencijaPrijava.Id).FirstOrDefault();

                            if (evidencijaPrijavaToDelete != null)
                            {
                                db.KadDjelatnikMirovinskoEvidencijaPrijava.Remove(evidencijaPrijavaToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana HZZ evidencija: ID: {evidencijaPrijavaToDelete.Id}", "");

                                // Focus moves to the row above the deleted one; deleting the row
                                // at handle 3 reloads with handle 2.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbUpdateEx)
            {
                // An update error whose inner message contains both "DELETE" and "REFERENCE"
                // (compared in upper case) is shown as a reference error; any other update error
                // goes to the generic error dialog.
                if (dbUpdateEx.InnerException != null && dbUpdateEx.InnerException.Message.ToUpper().Contains("DELETE") && dbUpdateEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbUpdateEx);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Scroll, find text and filter are cleared before LoadData captures them, so Refresh,
            // unlike other reloads, resets the view completely.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Return key calls this handler even when the button is hidden or
            // disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
                return;

            KadDjelatnikMirovinskoEvidencijaPrijava? evidencijaPrijava = mxgvMain.GetFocusedRow() as KadDjelatnikMirovinskoEvidencijaPrijava;
            if (evidencijaPrijava != null)
            {
                OnDataSelectedEvidencijaPrijava(evidencijaPrijava);
                Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The grid's DoubleClick passes DXMouseEventArgs, which carries the location used for
            // the hit test.
            var evt = e as DXMouseEventArgs;

            var view = sender as GridView;
            var info = view.CalcHitInfo(evt.Location);
            // Only a double click on a row or cell opens the editor; clicks on headers, the filter
            // row or empty space are ignored.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right click that lands on a data row opens the popup menu, at the current
            // cursor position.
            if (e.Button != MouseButtons.Right)
                return;

            var hi = mxgvMain.CalcHitInfo(e.Location);
            if (hi.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }


        /// <summary>
        /// Copies the focused cell of the focused row as text; a null or empty value clears the
        /// clipboard instead. The item must come from popGridMenu and be bbtnCopy.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KadDjelatnikMirovinskoEvidencijaPrijava? row = mxgvMain.GetFocusedRow() as KadDjelatnikMirovinskoEvidencijaPrijava;
            object cell = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (row == null)
            {
                return;
            }

            if (row != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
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

        /// <summary>
        /// Logs the new record's id and reloads the list, focusing that record.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikEvidencijaPrijava(object sender, KadDjelatnikMirovinskoEvidencijaPrijava e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova HZZ Evidencija: ID: {e.Id}", "");

            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedDjelatnikEvidencijaPrijava(object sender, KadDjelatnikMirovinskoEvidencijaPrijava e)
        {
            // Same as for add, but logged as an update; the reload refocuses the edited record by
            // Id.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana HZZ evidencija: ID: {e.Id}", "");

            await LoadData(e);
        }

        private void frmKadrovskaDjelatnikEvidencijaPrijava_Load(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
