/*
 * Shows every NalogVrsta record from ZalnotecDataContext in a read-only grid, with buttons and
 * keys to add, edit, delete and refresh records. When built with isMdiChild false it also works as
 * a picker: Enter or the accept button raises DataSelectedNalogVrsta with the focused record and
 * closes the form. Shown loads the user's rights before the first LoadData call, because LoadData
 * reads them. The add/edit dialog and the delete path all end in LoadData, passing either the
 * record or the row handle to focus after the reload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using System.Data.SqlClient;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmVrsteTemeljenica : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raised with the focused record just before the form closes in picker mode.
        /// </summary>
        public event EventHandler<NalogVrsta> DataSelectedNalogVrsta;

        /// <summary>
        /// Replaced in Shown. Until then, KeyDown and LoadData read the values of this initial
        /// instance.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Becomes true only after the first successful load when the form's IsMdiChild property is
        /// true. Until then, Activated does no reloading.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Used by KeyDown to decide whether Enter accepts the selection and Escape closes the
        /// form.
        /// </summary>
        private readonly bool isMdiChild;

        public frmVrsteTemeljenica(bool isMdiChild)
        {
            InitializeComponent();

            mxgMain.mxUID = "b240b9c7-f93b-4a20-b5d1-b229d5a39587";
            if (!isMdiChild)
            {
                try
                {
                    // Sizes the window as a fraction of the working area and places it at a
                    // quarter of it. For example, a working area with Top 0 and Height 1040 gives
                    // Top 260. Any failure is swallowed, and the designer size is kept.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }

                // The accept button exists only in picker mode. mxbtnAcceptSelection_Click also
                // checks Visible, so it does nothing in MDI mode.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmVrsteTemeljenica_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false without loading when isReadAllowed is
            // false.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // This checks the Form's own IsMdiChild property, not the isMdiChild field.
            if (await LoadData(null, null) && IsMdiChild) { isOpenedInMdiChildMode = true; };
        }

        private async void frmVrsteTemeljenica_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloads on each activation and refocuses the same record by Id, so changes made
                // in other windows show up.
                NalogVrsta focusedRow = this.mxgvMain.GetFocusedRow() as NalogVrsta;
                if (focusedRow != null) await LoadData(focusedRow, null);
                else await LoadData(null, null);
            }
        }

        private void frmVrsteTemeljenica_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert and Delete need write rights outside read-only mode. Delete is also skipped
            // while a TextBoxBase has focus, so the key still edits text there. F2 and F5 have no
            // rights check here.
            if (e.KeyCode == Keys.Insert && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode)
            {
                this.mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                this.mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && userRights.isWriteAllowed && !userRights.isProgramInReadOnlyMode && !(ActiveControl is TextBoxBase))
            {
                this.mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                this.mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query throws, and true otherwise, even
        /// if refocusing fails. The scroll position, find text and filter are saved before the data
        /// source is replaced and restored after it, so a reload keeps the user's view.
        /// </summary>
        private async Task<bool> LoadData(NalogVrsta? nalogVrsta, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (userRights.isReadAllowed == false) { return false; };
                    int topRowIndex = this.mxgvMain.TopRowIndex;

                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;

                    // Active records come first (true sorts above false when descending), then
                    // records are sorted by name. AsNoTracking fits because the list is only
                    // displayed and the context is disposed right after.
                    var result = await db.NalogVrsta.
                        OrderByDescending(x => x.Aktivan).
                        ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();
                    
                    mxgMain.DataSource = result;

                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;

                    this.mxgvMain.TopRowIndex = topRowIndex;

                    // ToListAsync returns a list, not null, so only an empty result disables edit
                    // and delete.
                    if (result != null && result.Count <= 0)
                    {
                        this.mxbtnEdit.Enabled = false;
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnEdit.Enabled = true;
                        this.mxbtnDelete.Enabled = true;
                    }
                    // Runs after the row check, so without write rights add and delete stay
                    // disabled whatever the row count. Edit is left enabled.
                    if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                    if (mxgvMain.LoadingPanelVisible) mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible) mxgvMain.HideLoadingPanel();
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //After reload, make edited item to be focused item again
            try
            {
                if (nalogVrsta != null)
                {
                    // Locates the row by its Id in the new data, since the record object passed in
                    // is not one of the reloaded instances.
                    var _focusedRowHandle = this.mxgvMain.LocateByValue(colId.FieldName, nalogVrsta.Id);
                    this.mxgvMain.FocusedRowHandle = _focusedRowHandle;
                    return true;
                }
                else if (handle.HasValue)
                {
                    // A negative handle, such as -1 after deleting the first row, is ignored and
                    // the default focus stays.
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                else return true;
            }
            catch
            {
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument makes the dialog create a new record. When it reports the saved
            // record, frmAdd_DataUpdatedNalogVrsta reloads the grid and focuses that record.
            frmVrsteTemeljnicaAddEdit frmAdd = new frmVrsteTemeljnicaAddEdit(null);
            frmAdd.DataUpdatedNalogVrsta += frmAdd_DataUpdatedNalogVrsta;
            frmAdd.ShowDialog();
        }
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            NalogVrsta focusedRow = this.mxgvMain.GetFocusedRow() as NalogVrsta;
            if (focusedRow != null)
            {
                frmVrsteTemeljnicaAddEdit frmEdit = new frmVrsteTemeljnicaAddEdit(focusedRow);
                frmEdit.DataUpdatedNalogVrsta += frmEdit_DataUpdatedNalogVrsta;
                frmEdit.ShowDialog();
            }
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                NalogVrsta nalogVrsta = this.mxgvMain.GetFocusedRow() as NalogVrsta;
                if (nalogVrsta != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is taken before the delete and decremented afterwards, so
                        // focus moves to the row above. For example, deleting handle 3 focuses
                        // handle 2 after the reload.
                        int _focusedRowHandle = this.mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is read again in a fresh context, because grid rows are
                            // untracked and Remove needs a tracked entity.
                            var row = db.NalogVrsta.Where(x => x.Id == nalogVrsta.Id).FirstOrDefault();
                            if (row != null)
                            {
                                db.NalogVrsta.Remove(row);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana nalog vrsta: ID: {row.Id} -> Naziv: {row.Naziv}", "");

                                _focusedRowHandle--;
                                await LoadData(null, _focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // SQL Server reports a foreign-key conflict as a DELETE statement conflicting with
                // a REFERENCE constraint. Upper-casing the message makes the match
                // case-insensitive, so this case gets a specific message.
                if (dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears the scroll position, find text and filter first. LoadData then saves and
            // restores these cleared values, so a refresh resets the view.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            if (this.mxbtnAcceptSelection.Enabled && this.mxbtnAcceptSelection.Visible == true)
            {
                // GetFocusedRow returns null when no row is focused. Casting null is allowed, so
                // the null check below catches that case.
                NalogVrsta selectedRow = (NalogVrsta)this.mxgvMain.GetFocusedRow();
                if (selectedRow != null)
                {
                    // The event is raised before Close, so subscribers handle the selection while
                    // the form is still open.
                    OnDataSelectedNalogVrsta(selectedRow);

                    this.Close();
                    return;
                }

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The DoubleClick args carry the mouse position only as DXMouseEventArgs. Only hits on
            // a data row or its indicator open the editor, so double-clicks on headers or the
            // filter row do not.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.Row)
            {
                // Negative handles are the auto-filter row and group rows, which have no record to
                // edit.
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A handle below zero means the auto-filter or a group row, which has no Aktivan
            // value. Convert.ToBoolean turns null into false, so a missing value is also colored
            // as inactive.
            if (e.RowHandle >= 0)
            {
                if (Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu appears only over data rows, never over headers or empty space.
                GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
                if (info.InDataRow)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NalogVrsta selectedRow = (NalogVrsta)this.mxgvMain.GetFocusedRow();
            object selectedCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (selectedRow == null) return;

            // Reacts only to the copy item clicked from popGridMenu. A null or empty cell clears
            // the clipboard instead of setting empty text.
            if (selectedRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == this.bbtnCopy.Name)
            {
                if (selectedCellValue != null && selectedCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(selectedCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// The record raised by the dialog is passed on to LoadData so it becomes the focused row
        /// after the reload.
        /// </summary>
        private async void frmAdd_DataUpdatedNalogVrsta(object sender, NalogVrsta e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nalog vrsta: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            await LoadData(e, null);
        }
        private async void frmEdit_DataUpdatedNalogVrsta(object sender, NalogVrsta e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana nalog vrsta: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            await LoadData(e, null);
        }

        private void OnDataSelectedNalogVrsta(NalogVrsta mNalogVrsta)
        {
            // Does nothing when no one has subscribed.
            this.DataSelectedNalogVrsta?.Invoke(this, mNalogVrsta);
        }
    }
}
