/*
 * Shows the foreign-language comprehension catalog in a read-only grid and lets the user add,
 * edit, delete and refresh records, or pick one when the form is opened as a popup. On Shown the
 * user's rights are fetched first, because LoadData reads nothing unless those rights allow
 * reading. LoadData loads every row, binds it to the grid while keeping the current search, filter
 * and scroll position, and then enables or disables the buttons. Add and Edit open the AddEdit
 * dialog, whose update event logs the change and reloads with that record focused. Accept raises
 * DataSelectedStraniJezikRazumijevanje with the focused row and closes the form.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.EmployeeRecords;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords;

public partial class frmStraniJezikRazumijevanje : DevExpress.XtraEditors.XtraForm
{
    private UserRights userRights = new UserRights();
    /// <summary>
    /// Set only after the first load succeeds while the inherited IsMdiChild property is true.
    /// Activated checks it, so activation events that come before that load do not trigger a
    /// reload.
    /// </summary>
    private bool isOpenedInMdiChildMode = false;
    /// <summary>
    /// Comes from the constructor argument, not from the inherited IsMdiChild property. It decides
    /// whether Enter accepts a selection and Escape closes the form.
    /// </summary>
    private readonly bool isMdiChild = false;

    public frmStraniJezikRazumijevanje(bool isMdiChild)
    {
        InitializeComponent();
        // Assigned after InitializeComponent so it replaces the value the designer set on the
        // grid.
        mxgMain.mxUID = "7edd5990-6def-41e7-95aa-84642e1c7888";//Generated FormUID
        if (!isMdiChild)
        {
            try
            {
                // The popup opens at 80% of the working area. For a 1920x1040 area at the origin
                // this gives 1536x832, with Top 104 and Left 192.
                Screen scrn = Screen.FromControl(this);
                Width = System.Convert.ToInt32(scrn.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                Height = System.Convert.ToInt32(scrn.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                Top = scrn.WorkingArea.Top + scrn.WorkingArea.Height / 10;
                Left = scrn.WorkingArea.Left + scrn.WorkingArea.Width / 10;
            }
            catch { }
            // The accept button is shown only in popup mode, and mxbtnAcceptSelection_Click relies
            // on that visibility as a guard.
            mxbtnAcceptSelection.Visible = true;
        }
        else
        {
            mxbtnAcceptSelection.Visible = false;
        }

        this.isMdiChild = isMdiChild;
    }

    #region Shown Event
    private async void frmStraniJezikRazumijevanje_Shown(object sender, EventArgs e)
    {
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");//Katalog: Strani Jezik -> Razumijevanje
        // LoadData runs whichever mode the form is in; the && only decides whether the Activated
        // reload is switched on.
        if (await LoadData() && IsMdiChild)
        {
            isOpenedInMdiChildMode = true;
        }
    }
    #endregion

    #region Activated Event
    private async void frmStraniJezikRazumijevanje_Activated(object sender, EventArgs e)
    {
        if (isOpenedInMdiChildMode)
        {
            // Reloading on every activation picks up changes made in other windows, and passing
            // the focused entity makes LoadData focus the same record again by Id.
            var row = (StraniJezikRazumijevanje)mxgvMain.GetFocusedRow();
            if (row != null)
            {
                await LoadData(row);
            }
            else
            {
                await LoadData(null);
            }
        }
    }
    #endregion

    #region KeyDown Event
    /// <summary>
    /// Runs before the focused control sees the key because the designer sets KeyPreview. Each
    /// shortcut checks its button's Enabled state, so keys obey the same rights and row-count rules
    /// as the buttons.
    /// </summary>
    private void frmStraniJezikRazumijevanje_KeyDown(object sender, KeyEventArgs e)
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

        // Delete is skipped while a TextBoxBase has focus, so the key reaches that editor instead
        // of deleting a record.
        if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
        {
            mxbtnDelete_Click(sender, e);
            return;
        }

        if (!isMdiChild && e.KeyCode == Keys.Enter)
        {
            mxbtnAcceptSelection_Click(sender, e);
            return;
        }

        if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
        {
            this.Close();
        }
    }
    #endregion

    #region Metods
    /// <summary>
    /// Returns false when reading is not allowed or loading fails, and true otherwise. A later step
    /// restores focus to the given record, or else to the given row handle. Any error while
    /// focusing is ignored and still returns true.
    /// </summary>
    private async Task<bool> LoadData(StraniJezikRazumijevanje? straniJezikRazumijevanje = null, int? handle = null)
    {
        try
        {
            using (ZalnotecDataContext db = new ZalnotecDataContext())
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // These are read before the new DataSource is bound and written back after it, so
                // a reload keeps the user's search, filter and scroll position.
                int currentTopRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Descending on IsAktivan puts active rows (true) before inactive ones, then sorts
                // by Oznaka and Naziv. The entities are not tracked, so edits and deletes must
                // load them again in a new context.
                var list = await db.StraniJezikRazumijevanje.OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Oznaka).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();

                mxgMain.DataSource = list;
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = currentTopRowIndex;
                // With no rows there is nothing to edit or delete, so both buttons are disabled.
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
                // Applied after the row-count step so missing write rights override it for Add and
                // Delete. Edit keeps its row-count state.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
        }
        catch (Exception ex)
        {
            LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, ex);
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        try
        {
            if (straniJezikRazumijevanje != null)
            {
                // Finds the row by the entity's Id, not by object reference, because the reload
                // created new entity objects.
                var rowHandle = mxgvMain.LocateByValue(colId.FieldName, straniJezikRazumijevanje.Id);
                mxgvMain.FocusedRowHandle = rowHandle;
                return true;
            }
            else if (straniJezikRazumijevanje == null && handle != null)
            {
                // A negative handle, such as -1 after deleting the row at handle 0, leaves the
                // focus where the grid put it.
                if (handle.Value >= 0)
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

    #region mxbtnAdd_Click
    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        frmStraniJezikRazumijevanjeAddEdit frmAdd = new frmStraniJezikRazumijevanjeAddEdit(null);
        frmAdd.DataUpdatedStraniJezikRazumijevanje += frmAdd_DataUpdatedStraniJezikRazumijevanje;
        frmAdd.ShowDialog();
    }
    #endregion

    #region mxbtnEdit_Click
    private void mxbtnEdit_Click(object sender, EventArgs e)
    {
        // GetFocusedRow returns the bound entity itself, since the grid is bound to a list of
        // StraniJezikRazumijevanje.
        StraniJezikRazumijevanje? straniJezikRazumijevanje = (StraniJezikRazumijevanje?)mxgvMain.GetFocusedRow();
        if (straniJezikRazumijevanje != null)
        {
            frmStraniJezikRazumijevanjeAddEdit frmEdit = new frmStraniJezikRazumijevanjeAddEdit(straniJezikRazumijevanje);
            frmEdit.DataUpdatedStraniJezikRazumijevanje += frmEdit_DataUpdatedStraniJezikRazumijevanje;
            frmEdit.ShowDialog();
        }
    }
    #endregion

    #region mxbtnDelete_Click
    private async void mxbtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            StraniJezikRazumijevanje? straniJezikRazumijevanje = (StraniJezikRazumijevanje?)mxgvMain.GetFocusedRow();
            if (straniJezikRazumijevanje != null)
            {
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Example: deleting the row at handle 3 reloads the grid and focuses handle 2,
                    // the row that was above it.
                    int currentHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // The entity is looked up again by Id in a fresh context, because the
                        // grid's copy is untracked. If the record is already gone, nothing is
                        // removed and the grid is not reloaded.
                        var straniJezikRazumijevanjeToDelete = db.StraniJezikRazumijevanje.Where(x => x.Id == straniJezikRazumijevanje.Id).FirstOrDefault();
                        if (straniJezikRazumijevanjeToDelete != null)
                        {
                            db.StraniJezikRazumijevanje.Remove(straniJezikRazumijevanjeToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisan Strani jezik (Razumijevanje): ID: {straniJezikRazumijevanjeToDelete.Id} -> Naziv: {straniJezikRazumijevanjeToDelete.Naziv}");
                            currentHandle = currentHandle - 1;
                            await LoadData(null, currentHandle);
                        }
                    }
                }
            }
        }
        catch (DbUpdateException ex)
        {
            // A foreign-key conflict is recognised by the inner message containing both DELETE and
            // REFERENCE, compared in upper case, and gets the reference-specific message. Any
            // other database error shows the general error dialog.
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
    #endregion

    #region mxbtnRefresh_Click
    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        // Clearing these before LoadData matters, because LoadData captures and restores them.
        // Without this step, Refresh would keep the old search and filter.
        mxgvMain.TopRowIndex = 0;
        mxgvMain.FindFilterText = string.Empty;
        mxgvMain.ActiveFilterString = string.Empty;
        await LoadData();
    }
    #endregion

    #region mxbtnAcceptSelection_Click
    private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
    {
        // The Enter shortcut calls this method directly, so the button's own state is checked
        // again here.
        if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
        {
            return;
        }

        var row = (StraniJezikRazumijevanje?)mxgvMain.GetFocusedRow();
        if (row != null)
        {
            OnDataSelectedStraniJezikRazumijevanje(row);
            this.Close();
        }
        else
        {
            XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    #endregion

    #region mxgvMain_RowStyle
    private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        if (e.RowHandle >= 0)
        {
            // Convert.ToBoolean turns a null cell into false, so rows with no IsAktivan value are
            // coloured as inactive too.
            if (Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
    }
    #endregion

    #region mxgvMain_DoubleClick
    private void mxgvMain_DoubleClick(object sender, EventArgs e)
    {
        var args = e as DevExpress.Utils.DXMouseEventArgs;
        // Only hits on a data row or one of its cells count, so double-clicking headers or empty
        // space does not open the editor.
        var logicalHit = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(args.Location);

        if (logicalHit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row || logicalHit.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
        {
            // Group and auto-filter rows have negative handles, so this check keeps them from
            // opening the editor.
            if (mxgvMain.FocusedRowHandle > -1)
            {
                mxbtnEdit_Click(sender, e);
            }
        }
    }
    #endregion

    #region mxgvMain_MouseUp
    private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right) return;
        // The context menu opens only for a right-click on a data row, at the cursor position.
        if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
        {
            popGridMenu.ShowPopup(Control.MousePosition);
        }
    }
    #endregion

    #region barManGrid_ItemClick
    private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        StraniJezikRazumijevanje? straniJezikRazumijevanje = (StraniJezikRazumijevanje?)mxgvMain.GetFocusedRow();
        // Reads the value of the focused cell in the focused column, which is what Copy puts on
        // the clipboard.
        var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

        if (straniJezikRazumijevanje == null)
        {
            return;
        }

        if (straniJezikRazumijevanje != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
        {
            // A null or empty cell clears the clipboard instead of copying an empty string.
            if (value != null && value.ToString().Length > 0)
            {
                Clipboard.SetText(value.ToString() ?? string.Empty);
            }
            else
            {
                Clipboard.Clear();
            }
        }
    }
    #endregion

    #region frmAdd_DataUpdatedStraniJezikRazumijevanje
    /// <summary>
    /// Raised by the AddEdit dialog after a save. The reload focuses the new record by its Id.
    /// </summary>
    private async void frmAdd_DataUpdatedStraniJezikRazumijevanje(object? sender, StraniJezikRazumijevanje e)
    {
        LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodan novi Strani jezik - Razumijevanje: ID: {e.Id} -> Naziv: {e.Naziv}");
        await LoadData(e);
    }
    #endregion

    #region frmEdit_DataUpdatedStraniJezikRazumijevanje
    private async void frmEdit_DataUpdatedStraniJezikRazumijevanje(object? sender, StraniJezikRazumijevanje e)
    {
        LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažuriran Strani jezik - Razumijevanje: ID: {e.Id} -> Naziv: {e.Naziv}");
        await LoadData(e);
    }
    #endregion

    #region OnDataSelectedStraniJezikRazumijevanje
    /// <summary>
    /// Called only from mxbtnAcceptSelection_Click, just before the form closes; if there are no
    /// subscribers, nothing happens.
    /// </summary>
    private void OnDataSelectedStraniJezikRazumijevanje(StraniJezikRazumijevanje mStraniJezikRazumijevanje)
    {
        DataSelectedStraniJezikRazumijevanje?.Invoke(this, mStraniJezikRazumijevanje);
    }
    #endregion

    /// <summary>
    /// Delivers the row the user chose to whoever opened the popup.
    /// </summary>
    public event EventHandler<StraniJezikRazumijevanje>? DataSelectedStraniJezikRazumijevanje;
}
