/*
 * Shows business-subject bank accounts, each with its bank, in a read-only grid and lets the user
 * add, edit, delete and refresh them through buttons, shortcut keys, a double-click and a
 * right-click copy menu. LoadData re-queries every account, rebinds the grid while keeping the
 * user's find text, filter and scroll position, and then enables buttons from the row count and
 * the user's rights. The rights object starts as a default instance and is replaced in the Shown
 * handler before the first load. Add and edit open a modal editor whose update event triggers a
 * reload that refocuses that account; delete reloads and focuses the row above the removed one.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPoslovniSubjektBankovniRacun : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced with the rights for "XMK001" when the form is shown; LoadData reads
        /// isReadAllowed, isWriteAllowed and isProgramInReadOnlyMode from it.
        /// </summary>
        private UserRights userRights;

        /// <summary>
        /// Set only after the first successful load while the form is an MDI child; from then on
        /// each activation reloads the grid.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Caller's flag; it decides whether the constructor sizes the window and whether Escape
        /// may close the form.
        /// </summary>
        private readonly bool isMdiChild;


        /// <summary>
        /// When isMdiChild is false the form is a standalone window, sized to a fraction of the
        /// working area of its screen and centred on it.
        /// </summary>
        public frmPoslovniSubjektBankovniRacun(bool isMdiChild)
        {
            userRights = new UserRights();
            InitializeComponent();
            mxgMain.mxUID = "4625c7e7-b280-4044-949f-de5d6868d3ae";
            if (!isMdiChild)
            {
                // Any failure while measuring or sizing is swallowed, leaving the designer size of
                // 812 by 604.
                try
                {
                    var screen = System.Windows.Forms.Screen.FromControl(this);
                    // If the factor were 0.8 on a working area 1920 pixels wide, Width would be
                    // 1536.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Centring example: working area top 0, height 1040 and Height 832 give Top =
                    // 0 + (1040 - 832) / 2 = 104; integer division drops any half pixel.
                    Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - Height) / 2;
                    Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - Width) / 2;
                }
                catch
                {
                    // ignored
                }
            }
            this.isMdiChild = isMdiChild;
        }

        private async void frmPoslovniSubjektBankovniRacun_Shown(object sender, EventArgs e)
        {
            // Rights are fetched before the first load; with reading denied LoadData returns false
            // without querying, so the grid stays empty.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Activation reloads are switched on only when this first load succeeds and the Form's
            // IsMdiChild property is true at that moment.
            if (await LoadData(null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmPoslovniSubjektBankovniRacun_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused account is passed on so the reload can find its row again by Id.
                var currentFocus = mxgvMain.GetFocusedRow() as PoslovniSubjektRacun;
                if (currentFocus != null)
                {
                    await LoadData(currentFocus);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmPoslovniSubjektBankovniRacun_KeyDown(object sender, KeyEventArgs e)
        {

            // Each shortcut acts only while its button is enabled, so it obeys the same row-count
            // and rights checks; KeyPreview, set in the designer, lets the form see keys before
            // the focused control.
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
                // Delete is not treated as a record delete while the form's active control is a
                // text box.
                mxbtnDelete_Click(sender, e);
            }

            // Checked apart from the shortcut chain above: Escape closes only a standalone window,
            // and only when the global setting allows it.
            if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false only when reading is denied or loading fails; once data is bound it
        /// returns true even if refocusing fails. Pass an account to focus its row by Id, or just a
        /// handle to focus that row position.
        /// </summary>
        private async Task<bool> LoadData(PoslovniSubjektRacun? poslovniSubjektRacun, int? handle = null)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    // The check sits inside the using block, so a context is created and disposed
                    // even when reading is denied.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Grid state is captured before rebinding and restored after it, so a reload
                    // keeps the user's search, filter and scroll position.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Descending on Aktivan puts active accounts first; AsNoTracking suits a list
                    // that is only displayed, while deletion reloads the row in its own context.
                    var results = await db.PoslovniSubjektRacun
                        .Include(x => x.Banka)
                        .OrderByDescending(x => x.Aktivan)
                        .AsNoTracking()
                        .ToListAsync();

                    mxgMain.DataSource = results;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Depends on the total row count, not on how many rows the current filter
                    // leaves visible.
                    if (results != null && results.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Runs after the row-count step so missing write rights override it; Edit is
                    // left as that step set it.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the catalogue module and shown as a general refresh error; the
                // method then reports false.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Errors while refocusing are ignored and still count as success, since the data has
            // already been bound.
            try
            {
                if (poslovniSubjektRacun != null)
                {
                    // LocateByValue searches the Id column; an account no longer in the list
                    // yields an invalid handle.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, poslovniSubjektRacun.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                if (poslovniSubjektRacun == null && handle != null)
                {
                    // A negative handle, such as -1 after deleting the row at handle 0, is skipped
                    // and the grid keeps its own focus.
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
                return true;
            }

        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmPoslovniSubjektBankovniRacunAddEdit frmAdd = new frmPoslovniSubjektBankovniRacunAddEdit(null);
            // Subscribed before the modal dialog opens, so an update raised while it is open logs
            // the account and reloads the grid.
            frmAdd.DataUpdatedPoslovniSubjektRacun += frmAdd_DataUpdatedPoslovniSubjektRacun;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PoslovniSubjektRacun poslovniSubjektRacun = mxgvMain.GetFocusedRow() as PoslovniSubjektRacun;
            if (poslovniSubjektRacun != null)
            {
                // The grid's own object for the focused row is handed to the editor; with no
                // focused row nothing opens.
                frmPoslovniSubjektBankovniRacunAddEdit frmEdit = new frmPoslovniSubjektBankovniRacunAddEdit(poslovniSubjektRacun);
                frmEdit.DataUpdatedPoslovniSubjektRacun += frmEdit_DataUpdatedPoslovniSubjektRacun;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PoslovniSubjektRacun? poslovniSubjektRacun = mxgvMain.GetFocusedRow() as PoslovniSubjektRacun;

                // Button2 makes No the default, so pressing Enter on the question cancels the
                // delete.
                if (poslovniSubjektRacun != null && DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Captured before the reload so the row above can be focused: deleting the row
                    // at handle 3 focuses handle 2.
                    int focusedRowHandle = mxgvMain.FocusedRowHandle;
                    using (var db = new ZalnotecDataContext())
                    {
                        // Fetched again by Id in a fresh context; if it no longer exists nothing
                        // is removed and no reload happens.
                        var row = db.PoslovniSubjektRacun.Where(x => x.Id == poslovniSubjektRacun.Id).FirstOrDefault();
                        if (row != null)
                        {
                            db.PoslovniSubjektRacun.Remove(row);
                            db.SaveChanges();
                            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisan bakovni račun poslovnog subjekta: ID: {row.Id} -> Iban: {row.IBAN}");
                            focusedRowHandle--;
                            await LoadData(null, focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException deletex)
            {
                // A delete blocked by a reference is recognised by an inner message containing
                // both DELETE and REFERENCE in any letter case and gets its own message; other
                // update errors reach the generic dialog.
                if (deletex.InnerException != null && deletex.InnerException.Message.ToUpper().Contains("DELETE") && deletex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, deletex);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Cleared before LoadData, which would otherwise restore the old scroll position, find
            // text and filter.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DevExpress.Utils.DXMouseEventArgs;
            // The hit test keeps double-clicks on headers, the filter row or empty space from
            // opening the editor; the handle check also skips negative handles.
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(args.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows whose Aktivan is false are drawn in the skin's critical colour;
            // Convert.ToBoolean turns a null value into false, so such rows are coloured too.
            if (e != null && e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            var info = mxgvMain.CalcHitInfo(e.Location);
            // The menu opens only over data rows; right-clicks elsewhere are ignored.
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = mxgvMain.GetFocusedRow() as PoslovniSubjektRacun;
            // Copies the value of the focused cell in the focused row, read through the focused
            // column's field name.
            var currentValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (row == null)
            {
                return;
            }

            if (row != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty value clears the clipboard rather than leaving the earlier
                // content there.
                if (currentValue != null && currentValue.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(currentValue.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        private async void frmAdd_DataUpdatedPoslovniSubjektRacun(object sender, PoslovniSubjektRacun e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodan bankovni račun poslovnog subjekta: ID: {e.Id} -> Iban: {e.IBAN}");
            // Reloads and focuses the new account by its Id.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedPoslovniSubjektRacun(object sender, PoslovniSubjektRacun e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažuriran bankovni račun poslovnog subjekta: ID: {e.Id} -> Iban: {e.IBAN}");
            // Reloads and refocuses the edited account by its Id, keeping the user's filters and
            // scroll position.
            await LoadData(e);
        }
    }
}
