/*
 * Shows the KomunikacijaTip table in a read-only grid and lets the user add, edit, delete and
 * refresh rows, and pick one when the form is a popup in selection mode. Every reload goes through
 * LoadData, which checks the rights held in userRights, fetches the whole table again with active
 * rows first and then by Naziv, restores the user's find text, filter and scroll position, and
 * then refocuses a row. Add and edit open frmKomunikacijaTipAddEdit as a modal dialog, and the
 * grid reloads through that dialog's DataUpdatedKomunikacijaTip event. A picked row leaves through
 * DataSelectedKomunikacijaTip before the form closes. The Shown handler must run first, because it
 * loads the rights that LoadData checks.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using System;
using System.Linq;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords {
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars.Alerter;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public partial class frmKomunikacijaTip : XtraForm {
        /// <summary>
        /// Starts as a new UserRights and is replaced in the Shown handler by the rights checked
        /// for the current user level. LoadData reads its read, write and read-only flags.
        /// </summary>
        private UserRights userRights;
        /// <summary>
        /// Set only after the first successful load of an MDI child. From then on, each activation
        /// reloads the grid.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Kept from the constructor so the key handler allows Enter selection and Escape closing
        /// only when the form is not an MDI child.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Raised with the focused row when the user accepts a selection, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<Models.ZalnotecData.KomunikacijaTip> DataSelectedKomunikacijaTip;

        /// <summary>
        /// isSelectionModeEnabled matters only for a non-MDI form, because an MDI child always
        /// hides the accept button.
        /// </summary>
        public frmKomunikacijaTip(bool isMdiChild, bool isSelectionModeEnabled)
        {
            userRights = new UserRights();
            InitializeComponent();

            mxgMain.mxUID = "587147c5-8330-4b19-9050-d9caeca9f583";

            if (isMdiChild == false) {

                // If sizing or placing throws, the designer size and position stay as they are.
                try {
                    // postavlja formu relativno u odnosu na monitor na kojem je pokrenuta
                    System.Windows.Forms.Screen currentScreen = System.Windows.Forms.Screen.FromControl(this);
                    // The size is the working area of the screen holding the form, scaled by the
                    // global width and height factors and rounded by Convert.ToInt32.
                    this.Width = System.Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = System.Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top and Left are a quarter of the working area's far edge. For a 1920x1040
                    // area at 0,0, that gives Left 480 and Top 260.
                    this.Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    this.Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                    // postavlja formu relativno u odnosu na monitor na kojem je pokrenuta
                }
                catch { }

                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        private async void frmKomunikacijaTip_Shown(object sender, EventArgs e) {
            // The rights are loaded here, so the LoadData call below is the first to see them.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            // The flag is set only if this first load returned true, which needs read rights and
            // no query error.
            if (await LoadData(null, null) == true && this.IsMdiChild == true) {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmKomunikacijaTip_Activated(object sender, EventArgs e)
        {
            // Before the flag is set this does nothing. After that, the focused row is passed so
            // LoadData can find it again by Id in the rebuilt list.
            if (isOpenedInMdiChildMode)
            {
                Models.ZalnotecData.KomunikacijaTip trenutaniRed = (Models.ZalnotecData.KomunikacijaTip)mxgvMain.GetFocusedRow();
                if (trenutaniRed != null) {
                    await LoadData(trenutaniRed, null);
                }
                else {
                    await LoadData(null, null);
                }
            }
        }

        private void frmKomunikacijaTip_KeyDown(object sender, KeyEventArgs e) {

            // Each shortcut calls its button's handler only while the button is enabled, so the
            // rights and empty-list checks in LoadData govern the keys too. KeyPreview lets the
            // form see the keys first.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true) {
                mxbtnAdd_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true) {
                mxbtnEdit_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true) {
                mxbtnRefresh_Click(sender, e);
                return;
            }

            // Delete is ignored while a text box has focus, so the key still edits text there.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase)) {
                mxbtnDelete_Click(sender, e);
                return;
            }

            // The accept handler returns at once when its button is hidden, so outside selection
            // mode Enter has no effect.
            if (!isMdiChild && e.KeyCode == Keys.Enter) {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }

            if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey) {
                this.Close();
            }
        }

        /// <summary>
        /// When tip is given, its row is refocused by Id. Otherwise a non-negative handle is
        /// refocused by position. Returns false when reading is not allowed or the query throws,
        /// and true in every other case.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadData(Models.ZalnotecData.KomunikacijaTip tip, int? handle)
        {
            try
            {
                using (var db = new ZalnotecDataContext()) {
                    // - prava nad programom
                    if (userRights.isReadAllowed == false) {
                        return false;
                    }

                    // These are saved before the DataSource is replaced and put back right after,
                    // so a reload keeps the user's view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    var currentGridFindText = mxgvMain.FindFilterText;
                    var currentGridFilterText = mxgvMain.ActiveFilterString;

                    // AsNoTracking is used because the rows are only displayed and the context is
                    // disposed at the end of this block.
                    List<Models.ZalnotecData.KomunikacijaTip> result = await (from it in db.KomunikacijaTip orderby it.IsAktivan descending, it.Naziv select it).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = result;

                    mxgvMain.FindFilterText = currentGridFindText;
                    mxgvMain.ActiveFilterString = currentGridFilterText;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and delete are disabled only for an empty list.
                    if (result != null && result.Count <= 0) {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // This runs after the empty-list check, so read-only mode or missing write
                    // rights disable add and delete even when rows exist. Edit keeps the state set
                    // above.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false) {
                        this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                    }
                }

            }
            catch (Exception ex) {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Any exception while refocusing is caught, and the load still returns true.
            try {
                // moving cursor to dataRow
                if (tip != null) {
                    // The row is found by Id because the refreshed list holds new instances, not
                    // the object passed in.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tip.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (tip == null && handle != null) {
                    // A negative handle, such as -1 after deleting the first row, leaves focus
                    // unchanged.
                    if (handle.Value >= 0) {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }

                return true;
            }
            catch {
                // ignored
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Null opens the dialog for a new record. The grid reloads through the event handler,
            // not when ShowDialog returns.
            frmKomunikacijaTipAddEdit _VrstaKomunikacijeCRUDForm = new frmKomunikacijaTipAddEdit(null);
            _VrstaKomunikacijeCRUDForm.DataUpdatedKomunikacijaTip += frmAdd_DataUpdatedKomunikacijaTip;
            _VrstaKomunikacijeCRUDForm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e) {
            // Nothing happens when no data row is focused.
            Models.ZalnotecData.KomunikacijaTip _SelectedRow = (Models.ZalnotecData.KomunikacijaTip)mxgvMain.GetFocusedRow();
            if (_SelectedRow != null) {
                frmKomunikacijaTipAddEdit _VrstaKomunikacijeCRUDForm = new frmKomunikacijaTipAddEdit(_SelectedRow);
                _VrstaKomunikacijeCRUDForm.DataUpdatedKomunikacijaTip += frmEdit_DataUpdatedKomunikacijaTip;
                _VrstaKomunikacijeCRUDForm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Models.ZalnotecData.KomunikacijaTip _SelectedRow = (Models.ZalnotecData.KomunikacijaTip)mxgvMain.GetFocusedRow();
                if (_SelectedRow != null) {
                    // No is the default button, so pressing Enter in the dialog does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                        // Decrementing the handle moves focus to the row above the deleted one.
                        // Deleting the row at handle 3 refocuses handle 2.
                        int handle = mxgvMain.FocusedRowHandle;
                        using (var db = new ZalnotecDataContext()) {
                            // The row is read again by Id in a new context because the grid rows
                            // are untracked. If the row no longer exists, nothing is deleted and
                            // the grid is not reloaded.
                            var komunikacijaTipToDelete = db.KomunikacijaTip.Where(x => x.Id == _SelectedRow.Id).FirstOrDefault();
                            if (komunikacijaTipToDelete != null) {
                                db.KomunikacijaTip.Remove(komunikacijaTipToDelete);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisana vrsta komunikacije: ID: {komunikacijaTipToDelete.Id} -> Naziv: {komunikacijaTipToDelete.Naziv}", "");
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex) {
                // A delete blocked by a reference is recognised when the inner message contains
                // both DELETE and REFERENCE, compared in upper case, and gets its own message.
                // Other update errors reach the generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE")) {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex) {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e) {
            // Unlike other reloads, refresh first clears scroll, find text and filter, so LoadData
            // saves and restores empty values.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e) {

            // This guard matters because the Enter key calls this handler even while the button is
            // hidden.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
                return;

            Models.ZalnotecData.KomunikacijaTip selectedRow = (Models.ZalnotecData.KomunikacijaTip)mxgvMain.GetFocusedRow();
            if (selectedRow != null) {
                OnDataSelectedKomunikacijaTip(selectedRow);
                this.Close();
            }
            else {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e) {
            if (e.RowHandle >= 0) {
                // Convert.ToBoolean turns a null cell into false, so rows with no IsAktivan value
                // are also drawn in the critical colour. Negative handles, such as the filter row,
                // are skipped.
                bool? isAktivan = System.Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                if (isAktivan == false) {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e) {
            DevExpress.Utils.DXMouseEventArgs dxEventArgs = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test limits the double click to row cells and row indicators, so clicks on
            // headers or empty space do not open the editor.
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(dxEventArgs.Location);

            if (hitInfo.HitTest == GridHitTest.RowIndicator || hitInfo.HitTest == GridHitTest.RowCell) {
                if (mxgvMain.FocusedRowHandle > -1) {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e) {

            if (e.Button != MouseButtons.Right) return;
            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
            // The popup opens only for right clicks on data rows.
            if (info.InDataRow) {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e) {

            // izbjegavamo null exception
            Models.ZalnotecData.KomunikacijaTip currentRow = (Models.ZalnotecData.KomunikacijaTip)mxgvMain.GetFocusedRow();
            // The copy item puts the text of the focused cell on the clipboard, or clears the
            // clipboard when the cell is null or empty.
            object currentCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (currentRow == null) return;

            // Only the copy item of the grid popup does anything here.
            if (currentRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name) {
                if (currentCellValue != null && currentCellValue.ToString().Length > 0) {
                    Clipboard.SetText(currentCellValue.ToString());
                }
                else {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        private async void frmAdd_DataUpdatedKomunikacijaTip(object sender, Models.ZalnotecData.KomunikacijaTip e) {
            // The add and edit handlers differ only in their log text. Both reload the grid and
            // refocus the reported row by its Id.
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodana nova vrsta komunikacije: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedKomunikacijaTip(object sender, Models.ZalnotecData.KomunikacijaTip e) {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažurirana vrsta komunikacije: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e, null);
        }

        private void OnDataSelectedKomunikacijaTip(Models.ZalnotecData.KomunikacijaTip kTip) {
            // The null-conditional call lets selection close the form even when nothing
            // subscribes.
            DataSelectedKomunikacijaTip?.Invoke(this, kTip);
        }
    }
}
