/*
 * Shows every MedicinaRadaUstanova record in a read-only grid, active ones first and then by name,
 * with add, edit, delete, refresh and copy actions. When the form is shown it first fetches the
 * user's rights and then calls LoadData. LoadData is also the reload path after activation,
 * delete, refresh and the add/edit dialogs' update events, and each caller picks which row to
 * focus afterwards. Button Enabled flags set in LoadData also gate the keyboard shortcuts. Opened
 * outside MDI with selection enabled, the form acts as a picker: the accept button or Enter raises
 * DataSelectedMedicinaRadaUstanova with the focused record and closes the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Extensions;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmMedicinaRadaUstanova : XtraForm
    {
        #region VARIJABLE GLOBALNE

        /// <summary>
        /// Replaced in the Shown handler before the first load. LoadData reads its read, write and
        /// read-only flags to decide whether to load and which buttons to enable.
        /// </summary>
        UserRights userRights = new UserRights();
        /// <summary>
        /// Stays false until the first load in Shown succeeds inside an MDI parent, so Activated
        /// reloads only after that.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor argument, not the Form.IsMdiChild property. KeyDown uses it to decide
        /// whether Enter and Escape act.
        /// </summary>
        private readonly bool isMdiChild;

        #endregion VARIJABLE GLOBALNE

        #region KONSTRUKTORI

        public frmMedicinaRadaUstanova(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();

            // Set after InitializeComponent because the designer leaves this grid's mxUID empty.
            mxgMain.mxUID = "f4ff9f0f-985a-473e-8a55-f2865d92a8e4";

            // Standalone windows are sized to fractions of the screen's working area. For example,
            // a working area of 1920x1040 at origin 0,0 gives Top 1040/4 = 260 and Left 1920/4 =
            // 480. If this fails, the empty catch keeps the designer size.
            if (!isMdiChild)
            {
                // PRILIKOM OTVARANJA FORME DINAMIČKI PODEŠAVAM NJENU VELIČINU
                try
                {
                    System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }

                // PONAŠANJE FORME S OBZIROM NA NAČIN JE LI SE FORMA OTVARA KAO SELECTION FORM ILI JE NEMA
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }
        #endregion KONSTRUKTORI

        #region FORM

        private async void frmMedicinaRadaUstanova_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false without loading when isReadAllowed is
            // false.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            bool isDataLoadingSuccessfull = await LoadData(null);

            // Uses the Form.IsMdiChild property here rather than the constructor field. If the
            // load fails, Activated never reloads.
            if (isDataLoadingSuccessfull && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmMedicinaRadaUstanova_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Passing the focused record lets LoadData find it again by Id in the freshly
                // loaded list.
                MedicinaRadaUstanova ustanova = mxgvMain.GetFocusedRow() as MedicinaRadaUstanova;
                if (ustanova != null)
                {
                    await LoadData(ustanova);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmMedicinaRadaUstanova_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before child controls. Checking each
            // button's Enabled state applies the same rights and empty-list rules to the
            // shortcuts.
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
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape)
            {
                if (GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
                {
                    this.Close();
                }
            }
        }
        #endregion FORM

        #region METODE

        /// <summary>
        /// Returns false when reading is not allowed or loading throws, after logging and showing
        /// an error. Otherwise it returns true, even if refocusing fails. A non-null ustanova takes
        /// precedence over handle.
        /// </summary>
        private async Task<bool> LoadData(MedicinaRadaUstanova? ustanova, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Scroll position, find text and filter are saved before DataSource is
                    // replaced and restored afterwards, so an ordinary reload keeps the user's
                    // view.
                    int oldPosition = mxgvMain.TopRowIndex;
                    var gridFindText = mxgvMain.FindFilterText;
                    var gridFilterText = mxgvMain.ActiveFilterString;
                    // Rows are loaded with AsNoTracking, so the grid holds entities detached from
                    // this context, which is disposed at the end of the using block.
                    var items = await db.MedicinaRadaUstanova
                                            .OrderByDescending(x => x.IsAktivan)
                                            .ThenBy(x => x.Naziv)
                                            .AsNoTracking()
                                            .ToListAsync();

                    mxgMain.DataSource = items;

                    mxgvMain.FindFilterText = gridFindText;
                    mxgvMain.ActiveFilterString = gridFilterText;
                    mxgvMain.TopRowIndex = oldPosition;

                    // An empty list disables Edit and Delete.
                    if (items != null && items.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Read-only mode or missing write rights disable Add and Delete after the
                    // empty-list check, overriding it. Edit keeps the state set above.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Fokusiranje
            try
            {
                if (ustanova != null)
                {
                    // Matches on the Id field, because after a reload the list holds new object
                    // instances rather than the one passed in.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, ustanova.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (ustanova == null && handle != null)
                {
                    // Negative handles leave focus alone. Deleting the first row passes 0 - 1 =
                    // -1, so no row is refocused.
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
                // Data is already shown, so a failure while focusing still counts as a successful
                // load.
                return true;
            }
        }
        #endregion METODE

        #region BUTTONS

        private void mxbtnAdd_Click(object? sender, EventArgs e)
        {
            frmMedicinaRadaUstanovaAddEdit frmAdd = new frmMedicinaRadaUstanovaAddEdit(null);
            // Subscribed before the modal ShowDialog, so updates raised while the dialog is open
            // reload this grid.
            frmAdd.DataUpdatedMedicinaRadaUstanova += frmAdd_DataUpdatedMedicinaRadaUstanova;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object? sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row is focused, and casting null passes through
            // to the check below.
            MedicinaRadaUstanova ustanova = (MedicinaRadaUstanova)mxgvMain.GetFocusedRow();
            if (ustanova != null)
            {
                frmMedicinaRadaUstanovaAddEdit frmEdit = new frmMedicinaRadaUstanovaAddEdit(ustanova);
                frmEdit.DataUpdatedMedicinaRadaUstanova += frmEdit_DataUpdatedMedicinaRadaUstanova;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                MedicinaRadaUstanova ustanova = (MedicinaRadaUstanova)mxgvMain.GetFocusedRow();
                // The confirmation defaults to No (Button2), so pressing Enter on the prompt does
                // not delete.
                if (ustanova is not null && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    int rowHandle = mxgvMain.FocusedRowHandle;
                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // Re-reads the record by Id in this context. If it is already gone,
                        // nothing is removed and no reload happens.
                        MedicinaRadaUstanova? mUstanova = db.MedicinaRadaUstanova.Where(x => x.Id == ustanova.Id).FirstOrDefault();
                        if (mUstanova is not null)
                        {
                            db.MedicinaRadaUstanova.Remove(mUstanova);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana zdravstvena ustanova: ID: {mUstanova.Id} -> Naziv: {mUstanova.Naziv}", "");
                            // Moves focus to the row above the deleted one. For example, handle 5
                            // becomes 4, and handle 0 becomes -1, which LoadData ignores.
                            rowHandle -= 1;
                            await LoadData(null, rowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A case-insensitive match on DELETE and REFERENCE in the inner message shows the
                // "still referenced" error. Any other database failure gets the generic dialog.
                if (ex.InnerException is not null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The view is cleared before LoadData saves it, so Refresh shows the whole list from
            // the top with no find or filter text.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter shortcut reaches this handler even when the button is
            // hidden.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            MedicinaRadaUstanova selected = mxgvMain.GetFocusedRow() as MedicinaRadaUstanova;
            if (selected != null)
            {
                // Raised before Close, so subscribers get the record while the form still exists.
                OnDataSelectedMedicinaRadaUstanova(selected);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.rowSelectionNeeded, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxbtnObrazovanja_Click(object sender, EventArgs e)
        {
            MedicinaRadaUstanova ustanova = (MedicinaRadaUstanova)mxgvMain.GetFocusedRow();
            if (ustanova != null)
            {
                frmMedicinaPregledTip frmMedicinaPregledTip_Edit = new frmMedicinaPregledTip(false, false, ustanova);
                frmMedicinaPregledTip_Edit.ShowDialog();
                // Disposed explicitly, because a form shown with ShowDialog is hidden rather than
                // disposed when it closes.
                frmMedicinaPregledTip_Edit.Dispose();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.rowSelectionNeeded, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion BUTTONS

        #region GRID

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, for example the auto-filter row.
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns a null value into false, so rows with no IsAktivan value
                // are also colored as inactive.
                bool isActive = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                if ((isActive is false))
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            // Only double-clicks on a data row or cell open the editor, so double-clicking
            // headers, the filter row or empty space does nothing.
            GridHitInfo ghi = (sender as GridView).CalcHitInfo(ea.Location);
            if (ghi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || ghi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);
                if (hi.InDataRow)
                {
                    // The popup appears at the screen cursor position and only over data rows.
                    popGridMenu.ShowPopup(MousePosition);
                }
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ustanova = (MedicinaRadaUstanova)mxgvMain.GetFocusedRow();
            // Read from the focused column, so Copy takes whichever cell the user last focused in
            // that row.
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (ustanova == null)
            {
                return;
            }

            // Handles only clicks from this grid's popup menu, matching items by Name.
            if (ustanova != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // A null or empty cell clears the clipboard instead of leaving older text in
                    // it.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }

                if (e.Item.Name == bbtnUsluge.Name)
                {
                    // Does the same as the button below the toolbar, including the prompt when no
                    // row is focused.
                    mxbtnObrazovanja_Click(sender, e);
                }
            }
        }
        #endregion GRID

        #region ADDEDIT_DATA_UPDATED

        private async void frmAdd_DataUpdatedMedicinaRadaUstanova(object? sender, MedicinaRadaUstanova e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova zdravstvena ustanova: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            // Reloads and focuses the new record, which is found by its Id.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedMedicinaRadaUstanova(object? sender, MedicinaRadaUstanova e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana zdravstvena ustanova: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }
        #endregion ADDEDIT_DATA_UPDATED

        #region EVENTS

        /// <summary>
        /// Receives the focused grid entity, which was loaded without change tracking.
        /// </summary>
        public event EventHandler<MedicinaRadaUstanova>? DataSelectedMedicinaRadaUstanova;
        private void OnDataSelectedMedicinaRadaUstanova(MedicinaRadaUstanova mUstanova)
        {
            DataSelectedMedicinaRadaUstanova?.Invoke(this, mUstanova);
        }
        #endregion EVENTS
    }
}
