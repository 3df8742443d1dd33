/*
 * Lists the MedicinaRadaPregledTip records of one MedicinaRadaUstanova in a read-only grid and
 * lets the user add, edit, delete, refresh and copy a cell value, or, in selection mode, hand the
 * focused record back through an event. Every refresh path goes through LoadData, which re-queries
 * the database, keeps the user's scroll position and filters, sets which buttons are enabled and
 * can refocus a given record or row handle. The Shown handler must load the user rights before the
 * first LoadData, because LoadData refuses to load without read rights. The add and edit dialogs
 * report saved records back through event handlers that reload the list focused on that record.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Applications;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmMedicinaPregledTip : XtraForm
    {

        /// <summary>
        /// Raised with the focused record when a selection is accepted, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<MedicinaRadaPregledTip> DataSelectedMedicinaRadaPregledTip;

        /// <summary>
        /// Replaced in the Shown handler before the first load. LoadData reads its read, write and
        /// read-only flags from it.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first load in Shown succeeds while the Form's IsMdiChild property is
        /// true. From then on, each activation reloads the list.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor flag. KeyDown uses it so that Enter accepts and Escape closes only when
        /// the form is not opened as an MDI child.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Filters the query and is passed to the add/edit dialog, so every record shown or created
        /// belongs to this institution.
        /// </summary>
        private readonly MedicinaRadaUstanova ustanova;

        public frmMedicinaPregledTip(bool isMdiChild, bool isSelectionModeEnabled, MedicinaRadaUstanova ustanova)
        {
            InitializeComponent();
            // Assigned after InitializeComponent so that it replaces the empty value the designer
            // sets on the grid.
            mxgMain.mxUID = "d06b750b-3f1f-46d9-9594-24999ca27b25";
            // Reads ustanova.Naziv directly, so a null institution throws here.
            this.Text = this.Text + " " + "(" + ustanova.Naziv + ")";

            if (!isMdiChild)
            {
                try
                {
                    // Sizes the form as a fraction of the screen's working area. For a 1920×1040
                    // area starting at 0,0, Top becomes (0+1040)/4 = 260 and Left becomes
                    // (0+1920)/4 = 480. Any failure is swallowed, and the designer size is kept.
                    var screen = System.Windows.Forms.Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
                // The accept button can appear only in a standalone window and only when selection
                // mode is requested. MDI children always hide it.
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.ustanova = ustanova;
        }


        private async void frmMedicinaPregledTip_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false without loading when read access is
            // not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            if (await LoadData(null) == true && IsMdiChild == true) { isOpenedInMdiChildMode = true; }
        }

        private async void frmMedicinaPregledTip_Activated(object sender, EventArgs e)
        {
            // The reload keeps focus on the same record by locating it by Id rather than by row
            // position.
            if (isOpenedInMdiChildMode == true)
            {
                var mTip = (MedicinaRadaPregledTip)mxgvMain.GetFocusedRow();
                if (mTip != null)
                {
                    await LoadData(mTip);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmMedicinaPregledTip_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is enabled on the form, so these shortcuts arrive before the focused
            // control handles the key. Each shortcut fires only while its button is enabled.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true)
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
            else if (this.isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // Enter reaches the accept handler even in the non-selection case. That handler
                // returns early if its button is hidden or disabled.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (this.isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns false when read access is missing, or when the query fails (after logging and
        /// showing an error). Otherwise it returns true, even if refocusing a row throws.
        /// </summary>
        private async Task<bool> LoadData(MedicinaRadaPregledTip? tip = null, int? handle = null)
        {
            try
            {
                using var db = new ZalnotecDataContext();
                if (userRights.isReadAllowed == false) { return false; }

                // The scroll position, find text and column filter are captured here and reapplied
                // after the new list is bound, so the user's view survives the reload.
                var topRowIndex = mxgvMain.TopRowIndex;
                var currentFindString = mxgvMain.FindFilterText;
                var currentFilterString = mxgvMain.ActiveFilterString;

                // Descending on IsAktivan puts active records first, then each group is ordered by
                // name. No tracking is used because the entities are only displayed.
                var list = await db.MedicinaRadaPregledTip.Where(x => x.MedicinaRadaUstanova_Id == ustanova.Id).OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();

                mxgMain.DataSource = list;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;

                mxgvMain.TopRowIndex = topRowIndex;

                // Edit and Delete need a row, so an empty list disables them.
                if (list != null && list.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                // Runs after the enablement above and overrides it: without write access, Add and
                // Delete stay disabled while Edit keeps its state.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // A record takes priority over a handle. Its row is found by the Id column's
                // value.
                if (tip != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, tip.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (tip == null && handle != null)
                {
                    // A negative handle leaves focus where the grid puts it. After deleting row 3,
                    // the handle is 2, so the row above gets focus. After deleting row 0, the
                    // handle is -1, so no row is focused explicitly.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.GetValueOrDefault();
                    }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch { return true; }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {

            // A null record tells the dialog to create a new one under this institution.
            frmMedicinaPregledTipAddEdit frm = new frmMedicinaPregledTipAddEdit(null, ustanova);
            frm.DataUpdatedMedicinaRadaPregledTip += frmAdd_DataUpdatedMedicinaRadaPregledTip;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var tip = (MedicinaRadaPregledTip)mxgvMain.GetFocusedRow();
            if (tip != null)
            {
                frmMedicinaPregledTipAddEdit frm = new frmMedicinaPregledTipAddEdit(tip, ustanova);
                frm.DataUpdatedMedicinaRadaPregledTip += frmEdit_DataUpdatedMedicinaRadaPregledTip;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation defaults to No. The row is loaded again by Id in a fresh context before
        /// removing it. After saving, the list reloads with focus one row up.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var currentTip = (MedicinaRadaPregledTip)mxgvMain.GetFocusedRow();
                if (currentTip != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        var currentRowHandle = mxgvMain.FocusedRowHandle;

                        using var db = new ZalnotecDataContext();
                        var delTableRow = db.MedicinaRadaPregledTip.Where(x => x.Id == currentTip.Id).FirstOrDefault();
                        if (delTableRow != null)
                        {
                            db.MedicinaRadaPregledTip.Remove(delTableRow);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana zdravstvena ustanova - tip usluge: ID: {delTableRow.Id} -> Naziv: {delTableRow.Naziv}");
                            currentRowHandle--;
                            await LoadData(null, currentRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner database message containing both DELETE and REFERENCE
                // (case-insensitive) is treated as the record still being referenced elsewhere,
                // and a specific message is shown. Other update errors get the general dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    _ = XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view state is cleared before LoadData captures it, so a refresh shows the full
            // unfiltered list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter shortcut calls this method directly, bypassing the button's
            // own enabled and visible state.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false) { return; }

            var tip = (MedicinaRadaPregledTip)mxgvMain.GetFocusedRow();

            if (tip != null)
            {
                // The event is raised before Close, so subscribers receive the record while the
                // form still exists.
                this.OnDataSelectedMedicinaRadaPregledTip(tip);
                this.Close();
            }
            else
            {
                _ = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // RowHandle >= 0 limits this to data rows. Inactive records are drawn in the skin's
            // critical fore color.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DXMouseEventArgs;
            var view = sender as GridView;
            var info = view.CalcHitInfo(args.Location);
            // Only double-clicks on a data row or its indicator open the editor. A negative
            // focused handle, such as the auto-filter row, is ignored.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.EmptyRowIndicator)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }

        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) { return; }

            // The context menu opens only when a data row is right-clicked, and appears at the
            // cursor.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentTip = mxgvMain.GetFocusedRow() as MedicinaRadaPregledTip;
            var currentField = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (currentTip == null)
            {
                return;
            }

            // Acts only for the copy item of the grid popup. An empty or null cell clears the
            // clipboard instead of leaving older content there.
            if (currentTip != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (currentField != null && currentField.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(currentField.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Logs the new record, then reloads with focus on it.
        /// </summary>
        private async void frmAdd_DataUpdatedMedicinaRadaPregledTip(object sender, MedicinaRadaPregledTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova zdravstvena ustanova - tip usluge: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        /// <summary>
        /// Logs the update, then reloads with focus on the edited record.
        /// </summary>
        private async void frmEdit_DataUpdatedMedicinaRadaPregledTip(object sender, MedicinaRadaPregledTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana zdravstvena ustanova - tip usluge: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private void OnDataSelectedMedicinaRadaPregledTip(MedicinaRadaPregledTip mTip)
        {
            // Raise the event.
            this.DataSelectedMedicinaRadaPregledTip?.Invoke(this, mTip);
        }

    }
}
