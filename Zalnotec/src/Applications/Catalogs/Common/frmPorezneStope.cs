/*
 * Lists tax categories from the database in a read-only grid and lets the user add, edit, delete
 * and refresh them or open a category's items. When the form is shown it fetches user rights, then
 * LoadData queries every KategorijaPoreza row, rebinds the grid while keeping the find text,
 * filter and scroll position, and enables buttons from the row count and those rights. The add and
 * edit dialogs raise DataUpdatedKategorijaPoreza, which logs, reloads and focuses the saved record
 * by Id, while delete removes the row through a fresh context and focuses the row above it. When
 * opened as an MDI child, every later activation reloads the list and keeps the focused record.
 */
namespace Zalnotec.Applications.Catalogs.Common;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

public partial class frmPorezneStope : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Replaced in Shown before the first load; LoadData reads isReadAllowed, isWriteAllowed and
    /// isProgramInReadOnlyMode from it.
    /// </summary>
    UserRights userRights = new();
    /// <summary>
    /// Set only after the first successful load in MDI mode, so Activated does not reload before
    /// Shown has fetched rights and data.
    /// </summary>
    private bool isOpenedInMdiChildMode;
    /// <summary>
    /// Constructor value used by KeyDown to decide whether Escape may close the form; Shown checks
    /// the inherited IsMdiChild property instead.
    /// </summary>
    private readonly bool isMdiChild;

    #region Constructor

    public frmPorezneStope(bool isMdiChild)
    {
        InitializeComponent();
        this.mxgMain.mxUID = "c42a8735-528d-40e6-897e-39a1201d5a54";
        // As a standalone window the form is sized to fractions of the screen working area. Top
        // and Left are a quarter of origin plus extent, e.g. a working area at 0 with height 1000
        // gives Top 250. Any exception is swallowed, so the form keeps its designer size.
        if (!isMdiChild)
        {
            try
            {
                System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);

                int width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                int height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                this.Top = (screen.WorkingArea.Top + (screen.WorkingArea.Height)) / 4;
                this.Left = (screen.WorkingArea.Left + (screen.WorkingArea.Width)) / 4;
                this.Width = width;
                this.Height = height;
            }
            catch { }
        }
        this.isMdiChild = isMdiChild;

    }

    #endregion Constructor

    #region Form Events

    private async void frmPorezneStope_Shown(object sender, EventArgs e)
    {
        // Rights must be in place before LoadData, which returns false without loading when
        // reading is not allowed.
        this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

        // MDI reload-on-activate is turned on only if this first load succeeded, so a denied or
        // failed load is not retried on every activation.
        if (await this.LoadData())
        {
            if (this.IsMdiChild)
            {
                this.isOpenedInMdiChildMode = true;
            }
        }
    }

    private async void frmPorezneStope_Activated(object sender, EventArgs e)
    {
        if (this.isOpenedInMdiChildMode)
        {
            // Passing the focused record lets LoadData find it by Id in the new list and refocus
            // it; with no focused row the list reloads without refocusing.
            KategorijaPoreza kategorijaPoreza = (KategorijaPoreza)this.mxgvMain.GetFocusedRow();
            if (kategorijaPoreza != null)
            {
                await this.LoadData(kategorijaPoreza);
            }
            else
            {
                await this.LoadData();
            }
        }
    }

    /// <summary>
    /// Each shortcut fires only while its button is enabled, so the rights and empty-list checks in
    /// LoadData also gate the keys. Delete is ignored while a text box is active so the key still
    /// edits text, and Escape closes only a non-MDI form when the global setting allows it.
    /// </summary>
    private void frmPorezneStope_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Insert && this.mxbtnAdd.Enabled)
        {
            this.mxbtnAdd_Click(sender, e);
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F2 && this.mxbtnEdit.Enabled)
        {
            this.mxbtnEdit_Click(sender, e);
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.F5 && this.mxbtnRefresh.Enabled)
        {
            this.mxbtnRefresh_Click(sender, e);
        }
        else if (e.KeyCode == System.Windows.Forms.Keys.Delete && this.mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
        {
            this.mxbtnDelete_Click(sender, e);
        }
        else if (!this.isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
        {
            this.Close();
        }
    }

    #endregion Form Events

    #region Menu and Buttons Click Events

    private void mxbtnAdd_Click(object sender, EventArgs e)
    {
        // A null record opens the dialog for a new category; the subscribed handler reloads and
        // focuses the new record once the dialog reports it.
        frmPorezneStopeAddEdit frm = new(null);
        frm.DataUpdatedKategorijaPoreza += this.frmAdd_DataUpdatedKategorijaPoreza;
        frm.ShowDialog();
    }

    private void mxbtnEdit_Click(object sender, EventArgs e)
    {
        // Without a focused record nothing opens.
        KategorijaPoreza kategorijaPoreza = (KategorijaPoreza)this.mxgvMain.GetFocusedRow();
        if (kategorijaPoreza != null)
        {
            frmPorezneStopeAddEdit frm = new(kategorijaPoreza);
            frm.DataUpdatedKategorijaPoreza += this.frmEdit_DataUpdatedKategorijaPoreza;
            frm.ShowDialog();
        }
    }

    private async void mxbtnDelete_Click(object sender, EventArgs e)
    {
        try
        {
            KategorijaPoreza kategorijaPoreza = (KategorijaPoreza)this.mxgvMain.GetFocusedRow();
            if (kategorijaPoreza != null)
            {
                if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Remembered so the reload can focus the row above the deleted one: deleting
                    // at handle 3 focuses handle 2, while deleting at handle 0 gives -1, which
                    // LoadData ignores.
                    int currentHandle = this.mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new())
                    {
                        // Grid rows are loaded untracked, so the entity is fetched again by Id in
                        // this context before removal; if it is already gone nothing is removed
                        // and no reload happens.
                        KategorijaPoreza kategorijaPorezaToDelete = db.KategorijaPoreza.Where(x => x.Id.Equals(kategorijaPoreza.Id)).FirstOrDefault();
                        if (kategorijaPorezaToDelete != null)
                        {
                            db.KategorijaPoreza.Remove(kategorijaPorezaToDelete);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana porezna stopa: ID: {kategorijaPorezaToDelete.Id} -> Opis: {kategorijaPorezaToDelete.Opis}");

                            currentHandle -= 1;
                            await this.LoadData(null, currentHandle);
                        }
                    }
                }
            }
        }
        catch (Microsoft.EntityFrameworkCore.DbUpdateException ex)
        {
            // An inner message containing both DELETE and REFERENCE, in any case, is treated as
            // the row still being referenced and shown as a validation message; every other update
            // error goes to the general error dialog.
            if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        catch (Exception ex)
        {
            Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
        }
    }

    private async void mxbtnRefresh_Click(object sender, EventArgs e)
    {
        // Scroll position, find text and filter are cleared first because LoadData otherwise
        // captures and restores them.
        this.mxgvMain.TopRowIndex = 0;
        this.mxgvMain.FindFilterText = string.Empty;
        this.mxgvMain.ActiveFilterString = string.Empty;
        await this.LoadData();
    }

    private void mxbtnStavke_Click(object sender, EventArgs e)
    {
        KategorijaPoreza kategorijaPoreza = (KategorijaPoreza)this.mxgvMain.GetFocusedRow();
        if (kategorijaPoreza != null)
        {
            frmPorezneStopeStavke frm = new(false, kategorijaPoreza);
            frm.ShowDialog();
        }
    }

    #endregion Menu and Buttons Click Events

    #region Grid Events

    private void mxgvMain_DoubleClick(object sender, EventArgs e)
    {
        DevExpress.Utils.DXMouseEventArgs mouseArgs = e as DevExpress.Utils.DXMouseEventArgs;
        // Only double-clicks on a data row or cell open the editor; headers, footer and the filter
        // row are skipped, and the handle check excludes rows with negative handles.
        GridHitInfo hitInfo = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(mouseArgs.Location);
        if (hitInfo.HitTest == GridHitTest.RowCell || hitInfo.HitTest == GridHitTest.Row)
        {
            if (this.mxgvMain.FocusedRowHandle > -1)
            {
                mxbtnEdit_Click(sender, e);
            }
        }
    }

    private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
        // Negative handles belong to group and filter rows and carry no record; inactive
        // categories are drawn in the skin's critical color.
        if (e.RowHandle >= 0)
        {
            if (!Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
    }

    private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        if (e.Button != System.Windows.Forms.MouseButtons.Right)
        {
            return;
        }

        // The context menu opens only on a right-click over a data row, at the screen position of
        // the mouse.
        if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow)
        {
            this.popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }
    }

    private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // This handler receives clicks for every item of the bar manager, so it acts only on links
        // of the grid popup and only when a record is focused.
        KategorijaPoreza kategorijaPoreza = (KategorijaPoreza)this.mxgvMain.GetFocusedRow();
        object currentCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

        if (kategorijaPoreza != null)
        {
            if (e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnItems.Name)
                {
                    mxbtnStavke_Click(sender, e);
                }
                else if (e.Item.Name == bbtnCopy.Name)
                {
                    // An empty or null cell clears the clipboard instead of leaving earlier
                    // content there.
                    if (currentCellValue != null && currentCellValue.ToString().Length > 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(currentCellValue.ToString());
                    }
                    else
                    {
                        System.Windows.Forms.Clipboard.Clear();
                    }
                }
            }
        }
    }

    #endregion Grid Events

    #region Private Methods

    private async void frmAdd_DataUpdatedKategorijaPoreza(object sender, KategorijaPoreza e)
    {
        // Logged here because the dialog reports the saved record; the reload then focuses it by
        // Id.
        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova kategorija poreza: ID: {e.Id} -> Opis: {e.Opis}");
        await this.LoadData(e);
    }

    private async void frmEdit_DataUpdatedKategorijaPoreza(object sender, KategorijaPoreza e)
    {
        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana kategorija poreza: ID: {e.Id} -> Opis: {e.Opis}");
        await this.LoadData(e);
    }

    /// <summary>
    /// Returns false when reading is not allowed or the query fails, after logging and showing a
    /// message; otherwise true, even if refocusing fails. A given record takes precedence over a
    /// row handle for the focus.
    /// </summary>
    private async System.Threading.Tasks.Task<bool> LoadData(KategorijaPoreza kategorijaPoreza = null, int? handle = null)
    {
        bool result = false;

        try
        {
            using (ZalnotecDataContext db = new())
            {
                if (!this.userRights.isReadAllowed)
                {
                    return false;
                }

                // View state is captured before rebinding so replacing the data source does not
                // lose the user's search, filter and scroll position.
                int currentTopRowIndex = this.mxgvMain.TopRowIndex;
                string currentFindString = this.mxgvMain.FindFilterText;
                string currentFilterString = this.mxgvMain.ActiveFilterString;

                // Active categories come first, because true sorts above false in descending
                // order, then by description.
                var query = from q in db.KategorijaPoreza
                            orderby q.Aktivan descending, q.Opis
                            select q;

                List<KategorijaPoreza> kategorijePorezaToView = await query.AsNoTracking().ToListAsync();

                this.mxgMain.DataSource = kategorijePorezaToView;
                this.mxgvMain.FindFilterText = currentFindString;
                this.mxgvMain.ActiveFilterString = currentFilterString;
                this.mxgvMain.TopRowIndex = currentTopRowIndex;

                // An empty list disables edit and delete; any rows enable them again, so each
                // reload recomputes both.
                if (kategorijePorezaToView != null && kategorijePorezaToView.Count <= 0)
                {
                    this.mxbtnEdit.Enabled = false;
                    this.mxbtnDelete.Enabled = false;
                }
                else
                {
                    this.mxbtnEdit.Enabled = true;
                    this.mxbtnDelete.Enabled = true;
                }

                // Runs after the row-count step so missing write rights or read-only mode always
                // win for add and delete; edit keeps its row-count state.
                if (this.userRights.isProgramInReadOnlyMode || !this.userRights.isWriteAllowed)
                {
                    this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                }
            }
        }
        catch (Exception e)
        {
            LogHandler.ErrorLog(ModuleEnum.KATALOZI, e);
            XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            return result;
        }

        try
        {
            if (kategorijaPoreza != null)
            {
                // The handle found for the record's Id becomes the focused row, so the saved or
                // previously focused record is selected again.
                int gridHandle = this.mxgvMain.LocateByValue(this.colId.FieldName, kategorijaPoreza.Id);
                this.mxgvMain.FocusedRowHandle = gridHandle;
                return true;
            }
            else if (kategorijaPoreza == null && handle != null)
            {
                // Negative handles, such as -1 after deleting the first row, leave the default
                // focus.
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
            // The data is already bound at this point, so a failure while focusing is ignored and
            // still counts as a successful load.
            return true;
        }
    }
    #endregion Private Methods
}
