/*
 * Shows the chart of accounts (KontniPlan rows) in a read-only grid and reloads it through
 * LoadData when the form is shown, on activation once it has loaded as an MDI child, on refresh,
 * after a delete, and when the add/edit dialog reports a save. LoadData checks read rights,
 * queries the whole table, puts back the user's find text, filter and scroll position, and then
 * focuses either a given record or a given row handle. Buttons, keyboard shortcuts, double-click
 * and a right-click copy menu all lead to the same handlers. When not opened as an MDI child,
 * Enter or the accept button raises DataSelectedKontniPlan with the focused row and closes the
 * form, so a caller can use it as a picker.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
namespace Zalnotec.Applications.Catalogs.Financial;

public partial class frmKontniPlan : XtraForm
{
    /// <summary>
    /// Replaced in the Shown handler by the rights looked up for this screen, before the first
    /// load; LoadData reads it to decide whether to load at all and whether Add and Delete stay
    /// enabled.
    /// </summary>
    private UserRights userRights;
    /// <summary>
    /// Set only after the first load succeeds while the inherited IsMdiChild property is true; from
    /// then on every activation reloads the grid.
    /// </summary>
    private bool isOpenedInMdiChildMode;
    /// <summary>
    /// Constructor argument, separate from the inherited IsMdiChild property; when false the form
    /// acts as a picker, showing the accept button and handling Enter and Escape.
    /// </summary>
    private readonly bool isMdiChild;

    /// <summary>
    /// Raised with the focused record when a selection is accepted, just before the form closes.
    /// </summary>
    public event EventHandler<KontniPlan> DataSelectedKontniPlan;

    public frmKontniPlan(bool isMdiChild)
    {
        userRights = new UserRights();
        InitializeComponent();
        // Must come after InitializeComponent, which assigns an empty mxUID to the grid and would
        // otherwise overwrite this value.
        mxgMain.mxUID = "801288a3-7598-4e1c-bc2e-f8d41401ea29";

        if (!isMdiChild)
        {
            try
            {
                // Sizing and centering against the working area is best effort: any exception is
                // swallowed, and whatever size was already applied stays.
                var currentscreen = Screen.FromControl(this);
                // Example: a 1920x1040 working area at (0,0) gives a 1536x832 form at Top 104,
                // Left 192.
                this.Width = Convert.ToInt32(currentscreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                this.Height = Convert.ToInt32(currentscreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                this.Top = currentscreen.WorkingArea.Top + (currentscreen.WorkingArea.Height - this.Height) / 2;
                this.Left = currentscreen.WorkingArea.Left + (currentscreen.WorkingArea.Width - this.Width) / 2;
            }
            catch { }
            mxbtnAcceptSelection.Visible = true;
        }
        else
        {
            mxbtnAcceptSelection.Visible = false;
        }
        // Makes the grid create its view now, so the grid can be used before the form is first
        // shown.
        this.mxgMain.ForceInitialize();

        this.isMdiChild = isMdiChild;
    }

    private async void frmKontniPlan_Shown(object sender, EventArgs e)
    {
        //Provjera korisničkih prava
        userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

        // Uses the inherited IsMdiChild property rather than the constructor field; a failed or
        // unauthorised load leaves reload-on-activation off.
        if (await LoadData(null) && IsMdiChild)
        {
            this.isOpenedInMdiChildMode = true;
        }
    }

    private async void frmKontniPlan_Activated(object sender, EventArgs e)
    {
        if (this.isOpenedInMdiChildMode)
        {
            // Reloads while keeping the previously focused record selected, matched by Id; with
            // nothing focused it just reloads.
            KontniPlan kontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();

            if (kontniPlan != null)
            {
                await LoadData(kontniPlan);
            }
            else
            {
                await LoadData(null);
            }
        }
    }

    /// <summary>
    /// With KeyPreview on, these shortcuts reach the form before the focused control. Insert and
    /// Delete act only while their buttons are enabled, and Delete is ignored while a text box is
    /// active so editing keeps the key. F2 and F5 always call their handlers; Enter and Escape act
    /// only in picker mode.
    /// </summary>
    private void frmKontniPlan_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
        {
            mxbtnAdd_Click(sender, e);
        }
        else if (e.KeyCode == Keys.F2)
        {
            mxbtnEdit_Click(sender, e);
        }
        else if (e.KeyCode == Keys.F5)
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
            this.Close();
        }
    }

    /// <summary>
    /// Returns false when reading is not allowed or the query fails (after logging and a message
    /// box); otherwise true, even if focusing fails. A given record is focused by Id and wins over
    /// handle; a negative handle leaves focus as the grid set it.
    /// </summary>
    private async Task<bool> LoadData(KontniPlan? kontniPlan, int? handle = null)
    {
        try
        {
            if (!userRights.isReadAllowed)
            {
                return false;
            }

            mxgvMain.ShowLoadingPanel();

            using (Models.ZalnotecData.ZalnotecDataContext db = new Models.ZalnotecData.ZalnotecDataContext())
            {
                // Saved before rebinding and written back after it, so a reload keeps the user's
                // scroll position, find text and filter.
                int topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Active accounts first (descending puts true above false), then rows whose
                // PostojiNoviji is null before those with a value, then by Konto; entities are not
                // tracked because the context is disposed right after.
                var kontniPlanList = await db.KontniPlan.OrderByDescending(x => x.Aktivan).ThenBy(x => x.PostojiNoviji.HasValue).ThenBy(x => x.Konto).AsNoTracking().ToListAsync();
                mxgMain.DataSource = kontniPlanList;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // An empty list disables Edit and Delete, a non-empty one re-enables both; the
                // rights check below can then disable Delete again.
                if (kontniPlanList != null && kontniPlanList.Count <= 0)
                {
                    mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                }
            }

            // Missing write rights disable Add and Delete only; Edit stays enabled.
            if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
            {
                mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
            }

            if (mxgvMain.LoadingPanelVisible)
            {
                mxgvMain.HideLoadingPanel();
            }
        }
        catch (Exception ex)
        {
            if (mxgvMain.LoadingPanelVisible)
            {
                mxgvMain.HideLoadingPanel();
            }
            LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Localization.AppStringGlobal.contactSupportSoft, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        //Fokusiranje odabranog zapisa
        try
        {
            if (kontniPlan != null)
            {
                int rowHandleToSelect = mxgvMain.LocateByValue(colId.FieldName, kontniPlan.Id);

                mxgvMain.FocusedRowHandle = rowHandleToSelect;

                return true;
            }
            else if (kontniPlan == null && handle != null)
            {
                // The handle comes from the delete path, already moved back by one.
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

    #region CRUD

    /// <summary>
    /// A null argument opens the dialog for a new record; the subscription reloads the grid focused
    /// on the saved record.
    /// </summary>
    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        frmKontniPlanAddEdit frmAdd = new frmKontniPlanAddEdit(null);
        frmAdd.DataUpdatedKontniPlan += frmAdd_DataUpdatedKontniPlan;
        frmAdd.ShowDialog();
    }

    private void mxbtnEdit_Click(object sender, EventArgs e)
    {
        // Null when no data row is focused, in which case nothing happens.
        KontniPlan kontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();

        if (kontniPlan != null)
        {
            frmKontniPlanAddEdit frmEdit = new frmKontniPlanAddEdit(kontniPlan);
            frmEdit.DataUpdatedKontniPlan += frmEdit_DataUpdatedKontniPlan;
            frmEdit.ShowDialog();
        }
    }

    /// <summary>
    /// After a Yes (No is the default button), the record is re-read by Id in a fresh context and
    /// removed; if it is already gone, nothing is deleted or reloaded. A DbUpdateException whose
    /// inner message contains both DELETE and REFERENCE gets the reference-error message; every
    /// other failure goes to the general error dialog.
    /// </summary>
    private async void mxbtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            KontniPlan kontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();

            if (kontniPlan != null)
            {
                if (XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Localization.AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Captured before the reload changes row handles.
                    int rowHandleToSelect = mxgvMain.FocusedRowHandle;

                    using (Models.ZalnotecData.ZalnotecDataContext db = new Models.ZalnotecData.ZalnotecDataContext())
                    {
                        var kontniPlanToDelete = db.KontniPlan.Where(x => x.Id == kontniPlan.Id).FirstOrDefault();

                        if (kontniPlanToDelete != null)
                        {
                            db.KontniPlan.Remove(kontniPlanToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan kontni plan: ID: {kontniPlanToDelete.Id} -> Naziv: {kontniPlanToDelete.Naziv}");

                            rowHandleToSelect--; //Ostavljanje fokusa na zapisu ispred obrisanog
                            // Example: deleting handle 4 reloads and focuses handle 3; deleting
                            // handle 0 passes -1, which LoadData leaves unfocused.
                            await LoadData(null, rowHandleToSelect);
                        }
                    }
                }
            }
        }
        catch (DbUpdateException DbUpdateEx)
        {
            if (DbUpdateEx.InnerException != null)
            {
                if (DbUpdateEx.InnerException.Message.ToUpper().Contains("DELETE") && DbUpdateEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, Localization.AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, DbUpdateEx, false);
                }
            }
            else
            {
                ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, DbUpdateEx, false);
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ShowErrorDialog(Localization.AppStringGlobal.generalErrorMessage, ex, false);
        }
    }



    #endregion CRUD

    /// <summary>
    /// Clears scroll, find text and filter first, because LoadData would otherwise restore them.
    /// </summary>
    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        mxgvMain.TopRowIndex = 0;
        mxgvMain.FindFilterText = string.Empty;
        mxgvMain.ActiveFilterString = string.Empty;
        await LoadData(null);
    }

    private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
    {
        // Also guards the Enter shortcut, so nothing is selected while the button is hidden or
        // disabled.
        if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
        {
            return;
        }

        KontniPlan kontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();

        if (kontniPlan != null)
        {
            OnDataSelectedKontniPlan(kontniPlan);
            this.Close();
        }
        else
        {
            XtraMessageBox.Show(LookAndFeel, this, Localization.AppStringGlobal.rowSelectionNeeded, Localization.AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    #region Events

    /// <summary>
    /// Opens the edit dialog only for a double-click on a row cell or row indicator; clicks on
    /// headers or empty space are ignored.
    /// </summary>
    private void mxgvMain_DoubleClick(object sender, EventArgs e)
    {
        DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
        GridHitInfo hInfo = (sender as GridView).CalcHitInfo(ea.Location);

        if (hInfo.HitTest == GridHitTest.RowIndicator || hInfo.HitTest == GridHitTest.RowCell)
        {
            if (mxgvMain.FocusedRowHandle > -1)
            {
                mxbtnEdit_Click(sender, e);
            }
        }
    }

    /// <summary>
    /// Inactive accounts are drawn in the skin's critical color; negative handles, which are not
    /// data rows, are skipped.
    /// </summary>
    private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
    {
        if (e.RowHandle >= 0)
        {
            bool aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

            if (!aktivan)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
    }

    /// <summary>
    /// Shows the copy menu at the cursor only for a right-click over a data row.
    /// </summary>
    private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
            return;

        GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);

        if (info.InDataRow)
        {
            popGridMenu.ShowPopup(Control.MousePosition);
        }
    }
    /// <summary>
    /// Copies the focused cell's value as text when bbtnCopy is clicked from popGridMenu; a null or
    /// empty value clears the clipboard instead.
    /// </summary>
    private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
    {
        KontniPlan kontniPlan = (KontniPlan)mxgvMain.GetFocusedRow();

        var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

        if (kontniPlan == null)
            return;

        if (kontniPlan != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
        {
            if ((value != null) && (value.ToString().Length > 0))
            {
                Clipboard.SetText(value.ToString());
            }
            else
            {
                Clipboard.Clear();
            }
        }
    }
    #endregion Events

    #region EntryUpdate

    /// <summary>
    /// Logs the added record and reloads, focusing it by Id.
    /// </summary>
    private async void frmAdd_DataUpdatedKontniPlan(object sender, KontniPlan e)
    {
        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi kontni plan: ID: {e.Id} -> Naziv: {e.Naziv}");

        await LoadData(e);
    }

    /// <summary>
    /// Logs the updated record and reloads, focusing it by Id.
    /// </summary>
    private async void frmEdit_DataUpdatedKontniPlan(object sender, KontniPlan e)
    {
        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran kontni plan: ID: {e.Id} -> Naziv: {e.Naziv}");

        await LoadData(e);
    }

    #endregion EntryUpdate

    #region DataSelectedEvents

    /// <summary>
    /// With no subscribers, the null-conditional call does nothing.
    /// </summary>
    private void OnDataSelectedKontniPlan(KontniPlan mKontniPlan)
    {
        DataSelectedKontniPlan?.Invoke(this, mKontniPlan);
    }
    #endregion DataSelectedEvents
}
