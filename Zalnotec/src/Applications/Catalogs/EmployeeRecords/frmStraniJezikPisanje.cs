/*
 * Lists the StraniJezikPisanje records in a read-only DevExpress grid and lets the user add, edit,
 * delete and refresh them, or, when the form is not opened as an MDI child, pick one and return it
 * through DataSelectedStraniJezikPisanje. Shown fetches the user's rights first and then calls
 * LoadData, which is the single path that fills the grid and sets which buttons are enabled.
 * Buttons, shortcut keys, the double-click and the add/edit dialogs' update events all end in
 * LoadData, each passing either a record to refocus by Id or a row handle. Activated reloads only
 * after Shown has succeeded on a form that really is an MDI child.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmStraniJezikPisanje : XtraForm
    {
        public frmStraniJezikPisanje(bool isMdiChild)
        {
            // Gives the field a value until Shown replaces it with the rights actually checked for
            // the current user.
            userRights = new Models.Custom.BelveRen.UserRights();

            InitializeComponent();
            // Must come after InitializeComponent, which sets this property to an empty string.
            this.mxgMain.mxUID = "e3c5e8b1-f603-4c29-877b-1d6d4ac33fd2";

            if (!isMdiChild)
            {
                // Any failure while sizing is swallowed, which leaves the designer size, and the
                // selection button is still shown.
                try
                {
                    Screen primaryMonitor = Screen.FromControl(this);
                    // The size is a fraction of the monitor's working area; for example, a
                    // 1920-pixel width with a factor of 0.5 gives 960.
                    this.Width = Convert.ToInt32(primaryMonitor.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(primaryMonitor.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Offsets are a quarter of the working area's far edge; for example, top 0 and
                    // height 1040 give Top = 260.
                    this.Top = (primaryMonitor.WorkingArea.Top + primaryMonitor.WorkingArea.Height) / 4;
                    this.Left = (primaryMonitor.WorkingArea.Left + primaryMonitor.WorkingArea.Width) / 4;
                }
                catch
                { }
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            // This constructor flag drives the Enter and Escape keys, while Shown tests the form's
            // own IsMdiChild property instead.
            this.isMdiChild = isMdiChild;
        }

        private async void frmStraniJezikPisanje_Shown(object sender, EventArgs e)
        {
            // Rights must be loaded before the first LoadData, because LoadData returns false
            // without read permission.
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // The reload-on-activate flag is set only when this first load succeeds and the form
            // is actually hosted as an MDI child.
            if (await LoadData(straniJezikPisanje: null, handle: null))
            {
                if (this.IsMdiChild)
                {
                    this.isOpenedInMdiChildMode = true;
                }
            }            
        }

        private async void frmStraniJezikPisanje_Activated(object sender, EventArgs e)
        {
            // The flag is false until Shown completes a load, so activations before that cause no
            // extra load.
            if (isOpenedInMdiChildMode)
            {
                // Keeps focus on the same record by its Id after the reload; with no focused row,
                // the grid just reloads.
                StraniJezikPisanje? straniJezikPisanje = (StraniJezikPisanje?)this.mxgvMain.GetFocusedRow();
                if (straniJezikPisanje != null)
                {
                    await this.LoadData(straniJezikPisanje, handle: null);
                }
                else
                {
                    await this.LoadData(straniJezikPisanje: null, handle: null);
                }
            }
        }

        private void frmStraniJezikPisanje_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut works only while its button is enabled, so the rights and empty-list
            // rules apply to keys too; KeyPreview lets the form see these keys first.
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled == true)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        #region SupportMethods

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise, even
        /// if refocusing throws. A non-null record is refocused by Id; otherwise a non-negative
        /// handle is focused directly.
        /// </summary>
        private async Task<bool> LoadData(StraniJezikPisanje? straniJezikPisanje, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // Find text, filter and scroll position are captured before the data source is
                    // replaced and restored after it, so an ordinary reload keeps the user's view.
                    int topRowIndex = this.mxgvMain.TopRowIndex;
                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;
                    // Active records sort first (true before false when descending), then by
                    // Oznaka and Naziv; the entities are untracked because the context is disposed
                    // when the using block ends.
                    List<StraniJezikPisanje> straniJezikPisanja = await db.StraniJezikPisanje
                        .OrderByDescending(x => x.IsAktivan)
                        .ThenBy(x => x.Oznaka)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();
                    mxgMain.DataSource = straniJezikPisanja;
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowIndex;

                    // An empty list disables Edit and Delete.
                    if (straniJezikPisanja != null && straniJezikPisanja.Count <= 0)
                    {
                        this.mxbtnEdit.Enabled = false;
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnEdit.Enabled = true;
                        this.mxbtnDelete.Enabled = true;
                    }

                    // This has to come after the row-count check, or it would be undone there;
                    // Edit stays as set above.
                    if (this.userRights.isProgramInReadOnlyMode || this.userRights.isWriteAllowed == false)
                    {
                        this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the method returns false, so Shown does not turn on
                // reload-on-activate.
                Handlers.LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, $"{AppStringGlobal.generalDataRefreshError}{Environment.NewLine}{AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (straniJezikPisanje != null)
                {
                    // Locating by Id rather than by position finds the saved record wherever the
                    // sort order has placed it.
                    int rowHandle = this.mxgvMain.LocateByValue(colId.FieldName, straniJezikPisanje.Id);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (straniJezikPisanje == null && handle.HasValue == true)
                {
                    // A negative handle leaves focus wherever the grid puts it; for example,
                    // deleting the row at handle 0 passes -1.
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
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

        #region ButtonAndControlHandling

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new record; its update event reloads and
            // focuses the saved row.
            frmStraniJezikPisanjeAddEdit frmAdd = new frmStraniJezikPisanjeAddEdit(null);
            frmAdd.DataUpdatedStraniJezikPisanje += frmAdd_DataUpdatedStraniJezikPisanje;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // The focused row is an untracked entity from the last load.
            StraniJezikPisanje? straniJezikPisanje = (StraniJezikPisanje?)mxgvMain.GetFocusedRow();
            if (straniJezikPisanje != null)
            {
                frmStraniJezikPisanjeAddEdit frmEdit = new frmStraniJezikPisanjeAddEdit(straniJezikPisanje);
                frmEdit.DataUpdatedStraniJezikPisanje += frmEdit_DataUpdatedStraniJezikPisanje;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                StraniJezikPisanje? straniJezikPisanje = (StraniJezikPisanje?)this.mxgvMain.GetFocusedRow();
                // The confirmation's default button is No.
                if (straniJezikPisanje != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int currentHandle = this.mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The record is queried again by Id in a fresh context because the grid
                        // rows are untracked; if it no longer exists, nothing is removed and the
                        // grid is not reloaded.
                        StraniJezikPisanje? straniJezikPisanjeToDelete =
                            db.StraniJezikPisanje
                            .Where(x => x.Id == straniJezikPisanje.Id)
                            .FirstOrDefault();

                        if (straniJezikPisanjeToDelete != null)
                        {
                            db.StraniJezikPisanje.Remove(straniJezikPisanjeToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan Strani jezik (Pisanje): ID: {straniJezikPisanjeToDelete.Id} -> Naziv: {straniJezikPisanjeToDelete.Naziv}", "");

                            // Focus moves to the row above; for example, deleting handle 3
                            // refocuses handle 2.
                            currentHandle = currentHandle - 1;
                            await this.LoadData(straniJezikPisanje: null, handle: currentHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both DELETE and REFERENCE, in any letter case, is
                // treated as a record still referenced elsewhere and gets its own message; every
                // other update error gets the generic dialog.
                if (ex.InnerException != null &&
                ex.InnerException.Message.ToUpper().Contains("DELETE") &&
                ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Refresh clears scroll, find text and filter before LoadData captures them, so this
            // reload starts from an unfiltered top view.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await this.LoadData(straniJezikPisanje: null, handle: null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // The button state is checked here because the Enter key calls this handler directly.
            if (this.mxbtnAcceptSelection.Enabled == true && this.mxbtnAcceptSelection.Visible == true)
            {
                StraniJezikPisanje? straniJezikPisanje = (StraniJezikPisanje?)this.mxgvMain.GetFocusedRow();
                if (straniJezikPisanje != null)
                {
                    // Subscribers receive the record before the form closes.
                    OnDataSelectedStraniJezikPisanje(straniJezikPisanje);
                    this.Close();
                }
                else
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        #endregion

        #region GridControls

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows and are skipped; a null IsAktivan converts to
            // false, so such rows are also drawn in the skin's critical color.
            if (e.RowHandle >= 0)
            {
                bool isAktivan = Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"));

                if (isAktivan == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // The edit opens only when the hit is on a data row or its indicator, so
            // double-clicking headers or empty space does nothing.
            DXMouseEventArgs? ev = e as DXMouseEventArgs;
            GridView? view = sender as GridView;
            GridHitInfo hi = view!.CalcHitInfo(ev!.Location);
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator || hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo info = this.mxgvMain.CalcHitInfo(e.Location);

            // The context menu opens only for a right-button release over a data row.
            if (info.InDataRow)
            {
                this.popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused cell's value is read before the null check; with no focused row nothing
            // is copied.
            StraniJezikPisanje? straniJezikPisanje = (StraniJezikPisanje?)this.mxgvMain.GetFocusedRow();
            var focusedCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (straniJezikPisanje == null)
            {
                return;
            }

            // Only the Copy item clicked from popGridMenu is handled; an empty or null cell clears
            // the clipboard instead of copying.
            if (straniJezikPisanje != null && e.Link.LinkedObject == this.popGridMenu && e.Item.Name == this.bbtnCopy.Name)
            {
                if (focusedCellValue != null && focusedCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(focusedCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
                return;
            }
        }
        #endregion

        #region FormLoadEvents

        /// <summary>
        /// Both update handlers log the change and reload, focusing the returned record by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedStraniJezikPisanje(object? sender, StraniJezikPisanje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi Strani jezik - Pisanje: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await this.LoadData(e, handle: null);
        }

        private async void frmEdit_DataUpdatedStraniJezikPisanje(object? sender, StraniJezikPisanje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran Strani jezik - Pisanje: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await this.LoadData(e, handle: null);
        }

        #endregion     

        #region SelectData
        /// <summary>
        /// With no subscribers, nothing happens.
        /// </summary>
        private void OnDataSelectedStraniJezikPisanje(StraniJezikPisanje mStraniJezikPisanje)
        {
            DataSelectedStraniJezikPisanje?.Invoke(this, mStraniJezikPisanje);
        }
        #endregion
    }
}
