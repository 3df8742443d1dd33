/*
 * Shows the StraniJezikGovor records in a read-only DevExpress grid and lets the user add, edit,
 * delete, refresh or copy a cell. When the form is opened outside MDI with selection enabled, it
 * also hands one chosen record back to the caller through the DataSelectedStraniJezikGovor event.
 * User rights are fetched in Shown before the first load, and LoadData checks them on every
 * reload. Every change path ends in LoadData: add and edit callbacks pass the saved record so it
 * can be refocused, delete passes the handle of the row above the removed one, and Refresh clears
 * the view state first. Keyboard shortcuts call the same button handlers and respect each button's
 * Enabled state.
 */
#region USINGS

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using static DevExpress.Utils.Svg.CommonSvgImages;

#endregion USINGS

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmStraniJezikGovor : XtraForm
    {
        #region CONSTRUCTORS

        /// <summary>
        /// isMdiChild decides both the layout and whether the selection button can ever appear;
        /// isSelectionModeEnabled only matters when isMdiChild is false.
        /// </summary>
        public frmStraniJezikGovor(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns an empty mxUID to
            // the grid, which this line overwrites.
            mxgMain.mxUID = "8fa7d841-64fb-4220-8b2d-cf69c4295e73";

            // A standalone window is sized to fractions of its screen's working area. For a
            // working area starting at 0 with a height of 1000, Top becomes (0 + 1000) / 4 = 250.
            if (!isMdiChild)
            {
                try
                {
                    Screen myScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(myScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(myScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (myScreen.WorkingArea.Top + myScreen.WorkingArea.Height) / 4;
                    this.Left = (myScreen.WorkingArea.Left + myScreen.WorkingArea.Width) / 4;
                }
                catch { }

                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
                mxbtnAcceptSelection.Visible = false;

            // Stored separately from Form.IsMdiChild so KeyDown can tell how the caller
            // constructed the form, independent of whether an MDI parent was actually assigned.
            this.isMdiChild = isMdiChild;
        }

        #endregion CONSTRUCTORS

        #region EVENTS

        /// <summary>
        /// Raised with the focused record just before the form closes in selection mode; callers
        /// subscribe to receive the picked item.
        /// </summary>
        public event EventHandler<StraniJezikGovor> DataSelectedStraniJezikGovor;

        #endregion EVENTS

        #region PROPERTIES

        /// <summary>
        /// Replaced in Shown with the rights returned for the current user level; LoadData refuses
        /// to load unless isReadAllowed is true.
        /// </summary>
        private Models.Custom.BelveRen.UserRights userRights = new Models.Custom.BelveRen.UserRights();
        /// <summary>
        /// Becomes true only after the first successful load of a form that really is an MDI child,
        /// which makes every later activation reload the data.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        private readonly bool isMdiChild;

        #endregion PROPERTIES

        #region EVENT METHODS

        private async void frmStraniJezikGovor_Shown(object sender, EventArgs e)
        {
            // The rights must be fetched before the first LoadData call, because LoadData reads
            // userRights to decide whether to load at all and which buttons to enable.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (await LoadData(null))
            {
                if (this.IsMdiChild) isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Each time an MDI child regains focus, the list is reloaded so changes made elsewhere
        /// appear, and the current row is kept by passing its record to LoadData.
        /// </summary>
        private async void frmStraniJezikGovor_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                StraniJezikGovor straniJezikGovor = (StraniJezikGovor)mxgvMain.GetFocusedRow();
                if (straniJezikGovor != null)
                {
                    await LoadData(straniJezikGovor);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form receives these keys before the focused
        /// control. The first matching shortcut runs and returns, so only one action fires per key
        /// press.
        /// </summary>
        private void frmStraniJezikGovor_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert key
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }

            // F2 key
            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }

            // F5 key
            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }

            // Delete key
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }

            // If control is opened from code, and not as MdiChildren
            // ENTER SELECTION
            if (!this.isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }

            // Escape key
            if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Loads user data and if StraniJezikGovor object (lastly added, edited, or being previously deleted) is passed, then it is
        /// focused on. The same rule applies to the forwarded grid control Handle (if previous row still exists), that can be selected
        /// after deletion.
        /// </summary>
        private async Task<bool> LoadData(StraniJezikGovor straniJezikGovor, int? handle = null)
        {
            // TRY1: Try get data from database
            try
            {
                // The context is disposed when the using block ends; the list is loaded with
                // AsNoTracking, so the grid rows are detached entities.
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // When read rights are missing, the method returns false before touching the
                    // grid, so Shown never switches on the reload-on-activate mode.
                    if (userRights.isReadAllowed != true) return false;

                    // The scroll position, find text and column filter are saved here and restored
                    // after the data source is replaced, so a reload keeps the user's view.
                    // Refresh clears them beforehand to get a fresh view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active records come first, then the list is sorted by Oznaka and Naziv. For
                    // example, an inactive record with Oznaka "A" still appears after every active
                    // one.
                    List<StraniJezikGovor> straniJezikGovorList = await db.StraniJezikGovor.OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Oznaka).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();

                    mxgMain.DataSource = straniJezikGovorList;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and Delete are disabled only when the list is empty. Add is left
                    // untouched here and is only ever disabled by the rights check below.
                    if (straniJezikGovorList != null && straniJezikGovorList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // RIGHTS LEVEL
                    // Only active while user can perform an action. So this code must be just after the data is loaded
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Delete is switched off again here, overriding the enable above, whenever
                        // the program is read-only or writing is not allowed.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed load is logged and reported, and false is returned, so callers such as
                // Shown skip any follow-up that depends on success.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // TRY2 : Try to locate grid view on added, edited StraniJezikGovor, or passed handle on deleted row
            try
            {
                // If grid data is loaded and not empty. Try to locate to user new added or edited
                if (straniJezikGovor != null)
                {
                    // The record is matched by its Id in the new list, because the passed object
                    // is a different instance from the rows just loaded.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, straniJezikGovor.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (straniJezikGovor == null && handle != null)
                {
                    // If handle is -1, user had only 1 row, and it's probably deleted. So, we pass the user back to the top. If not,
                    // user is smoothly directed to focus it's current row handle.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }

                return true;
            }
            catch
            {
                // Any focusing failure is swallowed, and true is still returned because the data
                // itself loaded successfully.
                return true;
            }
        }

        /// <summary>
        /// The dialog is modal; the subscribed callback reloads the grid and focuses on the newly
        /// saved record.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmStraniJezikGovorAddEdit frmDataAdd = new frmStraniJezikGovorAddEdit(null);
            frmDataAdd.DataUpdatedStraniJezikGovor += frmAdd_DataUpdatedStraniJezikGovor;
            frmDataAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused, which also covers a double-click or F2 on an
            // empty grid.
            StraniJezikGovor straniJezikGovor = (StraniJezikGovor)mxgvMain.GetFocusedRow();

            if (straniJezikGovor != null)
            {
                frmStraniJezikGovorAddEdit frmDataEdit = new frmStraniJezikGovorAddEdit(straniJezikGovor);
                frmDataEdit.DataUpdatedStraniJezikGovor += frmEdit_DataUpdatedStraniJezikGovor;
                frmDataEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // TRY1: Check if row is selected (not NULL). Get user confirmation and try to delete record from database
                StraniJezikGovor straniJezikGovor = (StraniJezikGovor)mxgvMain.GetFocusedRow();

                // Button2 (No) is the default button, so pressing Enter on the prompt does not
                // delete anything.
                if (straniJezikGovor != null && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Save focused row. It will be used later when the row is deleted
                    int rowHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The record is fetched again in a fresh context because the grid rows are
                        // detached. If another user already removed it, the method quietly skips
                        // the delete and the reload.
                        StraniJezikGovor selectedData = db.StraniJezikGovor.Where(x => x.Id == straniJezikGovor.Id).FirstOrDefault();
                        if (selectedData != null)
                        {
                            db.StraniJezikGovor.Remove(selectedData);
                            db.SaveChanges();
                            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisan Strani jezik (Govor): ID: {selectedData.Id} -> Naziv: {selectedData.Naziv}");
                            // Focus moves to the row above the deleted one. Deleting handle 3
                            // focuses handle 2; deleting handle 0 gives -1, which LoadData does
                            // not apply.
                            rowHandle -= 1;

                            // If ID is deleted, the data is loaded
                            await LoadData(null, rowHandle);
                        }
                    }
                }
            }
            // If the "SaveChanges()" is fail, "DbUpdateException" is thrown. In many cases (not all), "Exception" message is what we need. 
            // We are looking for some constraint, best case for on Delete restricted, or some other.
            catch (DbUpdateException ex)
            {
                // A reference error is recognised only when the inner exception message, compared
                // in upper case, contains both "DELETE" and "REFERENCE". Every other database
                // failure goes to the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// The view state is cleared before LoadData runs, so LoadData saves and then restores
        /// these empty values instead of the user's old ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;                      // Reset vertical scroll bar on the top
            mxgvMain.FindFilterText = string.Empty;        // Reset FindFilter
            mxgvMain.ActiveFilterString = string.Empty;    // Reset ActiveFilter
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter shortcut, which calls this handler even when the button is hidden,
            // as it is in MDI mode or when selection is disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) return;

            StraniJezikGovor straniJezikGovor = (StraniJezikGovor)mxgvMain.GetFocusedRow();
            if (straniJezikGovor != null)
            {
                // The event is raised before Close, so subscribers receive the record while the
                // form still exists.
                OnDataSelectedStraniJezikGovor(straniJezikGovor);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as the auto-filter row this view shows, are skipped.
            // Convert.ToBoolean turns a null IsAktivan into false, so such rows are styled as
            // inactive.
            if (e.RowHandle >= 0)
            {
                bool isRowInactive = !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));
                if (isRowInactive)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a header or the find panel is ignored by the hit test below; only
            // data rows and cells open the edit dialog.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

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
            if (e.Button != MouseButtons.Right) return;
            // The popup opens only over data rows and appears at the current cursor position on
            // the screen.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StraniJezikGovor straniJezikGovor = (StraniJezikGovor)mxgvMain.GetFocusedRow();
            // The value is read from whichever column has focus, so the copy applies to that
            // single cell rather than the whole row.
            var cellData = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (straniJezikGovor == null) return;

            if (straniJezikGovor != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null cell clears the clipboard, since SetText cannot be given an
                // empty string.
                if (cellData != null && cellData.ToString().Length > 0)
                {
                    Clipboard.SetText(cellData.ToString());
                }
                else
                    Clipboard.Clear();                
            }
        }

        #endregion EVENT METHODS

        #region CUSTOM METHODS

        /// <summary>
        /// Add and edit have separate callbacks only so each can write its own log entry; both then
        /// reload and focus on the saved record.
        /// </summary>
        private async void frmAdd_DataUpdatedStraniJezikGovor(object sender, StraniJezikGovor e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodan novi Strani jezik - Govor: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedStraniJezikGovor(object sender, StraniJezikGovor e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažuriran Strani jezik - Govor: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private void OnDataSelectedStraniJezikGovor(StraniJezikGovor mStraniJezikGovor)
        {
            // The null-conditional call lets selection work even when no caller has subscribed.
            DataSelectedStraniJezikGovor?.Invoke(this, mStraniJezikGovor);
        }

        #endregion CUSTOM METHODS
    }
}
