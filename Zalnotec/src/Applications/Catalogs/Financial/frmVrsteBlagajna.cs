/*
 * Shows the cash register types (Blagajna records) in a read-only grid, loaded from the database
 * with their linked KontniPlan, active records first and then by name. LoadData is the shared
 * reload path: the Shown, Activated, refresh and delete handlers and the add/edit dialog callbacks
 * all call it. After rebinding it restores the user's find text, column filter and scroll
 * position, then refocuses a row by record Id or by row handle. The Shown handler fetches user
 * rights before the first load, and those rights gate reading and the add and delete buttons.
 * Shortcut keys and double click reuse the button handlers, and a right-click menu copies the
 * focused cell.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmVrsteBlagajna : XtraForm
    {
        /// <summary>
        /// Replaced in the Shown handler before the first load; every LoadData call reads its read,
        /// write and read-only flags.
        /// </summary>
        UserRights _userRights = new();
        /// <summary>
        /// Raised through OnDataSelectedBlagajna, with the chosen record as the event argument.
        /// </summary>
        public event EventHandler<Blagajna> DataSelectedBlagajna;

        /// <summary>
        /// Set only after the first successful load while the form is an MDI child. Until then the
        /// Activated handler does nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Holds the constructor argument. The Shown handler tests the inherited Form.IsMdiChild
        /// property instead, which differs from this field only in letter case.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// When isMdiChild is false, the form is sized against the screen's working area and the
        /// accept button is shown. When it is true, the accept button is hidden.
        /// </summary>
        public frmVrsteBlagajna(bool isMdiChild)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, which leaves the grid's mxUID empty.
            mxgMain.mxUID = "7c3e5f8a-9b2d-4e1f-a6c9-2d8b1c4e9a37";
            if (!isMdiChild)
            {
                try
                {
                    // Any exception while sizing is swallowed, so the form keeps its designer size
                    // of 839x604.
                    Screen screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // The form is placed at a quarter of (origin + extent). For example, a working
                    // area with Top 0 and Height 1040 gives Top = 260.
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            // Creates the grid's view before any data source is bound.
            mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
        }

        private async void frmVrsteBlagajna_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false when reading is not allowed.
            _userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // A false result (no read rights or a failed load) leaves auto refresh off for this
            // form.
            if (await LoadData() && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;

            }
        }
        #region auto refresh
        private async void frmVrsteBlagajna_Activated(object sender, EventArgs e)
        {
            // Reloads whenever the form regains activation. If a row was focused, the reload
            // refocuses that record by its Id.
            if (isOpenedInMdiChildMode)
            {
                Blagajna blagajna = (Blagajna)mxgvMain.GetFocusedRow();
                if (blagajna != null)
                {
                    await LoadData(blagajna);
                }
                else
                {
                    await LoadData();
                }
            }

        }
        #endregion


        /// <summary>
        /// Insert and Delete check the enabled state that LoadData sets from the rights and the row
        /// count. F2 and F5 call their handlers directly.
        /// </summary>
        private void frmVrsteBlagajna_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// Refocuses by blagajna.Id when a record is given; otherwise it uses handle if that is
        /// non-negative. Returns true after any successful load, even if refocusing throws. Returns
        /// false when reading is denied or the load fails.
        /// </summary>
        private async Task<bool> LoadData(Blagajna? blagajna = null, int? handle = null)
        {
            try
            {
                if (!_userRights.isReadAllowed)
                {
                    return false;
                }
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new())
                {
                    // Captured before DataSource is replaced, because rebinding can reset the
                    // scroll position and the filters; they are reapplied once the new rows are
                    // bound.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string? currentFindString = mxgvMain.FindFilterText;
                    string? currentFilterString = mxgvMain.ActiveFilterString;
                    // Include is needed so the "KontniPlan.Naziv" column can show a value.
                    // Ordering descending on the bool puts active (true) records first.
                    var blagajne = await db.Blagajna
                         .Include(x => x.KontniPlan)
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();
                    mxgMain.DataSource = blagajne;
                    /* --------------------------------------------------------------------- */
                    /* vraćanje postavljenih filtera, prvenstveno filtera iz prikaza kolona, */
                    /* postave se tek kada se učita grid s podacima                          */
                    /* --------------------------------------------------------------------- */
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                    // Zero rows disables edit and delete, otherwise both are enabled. The rights
                    // check below runs afterwards, so it can disable delete again.
                    if (blagajne?.Count <= 0)
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                    }
                }
                // Placed after the row-count check so a read-only or no-write state overrides
                // delete being enabled.
                if (_userRights.isProgramInReadOnlyMode || !_userRights.isWriteAllowed)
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
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            #region fokusiranje reda
            try
            {
                if (blagajna != null)
                {
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, blagajna.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (blagajna == null && handle != null)
                {
                    // Negative handles are skipped. For example, deleting the row at handle 0
                    // makes the delete handler pass -1, so no row is explicitly focused.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;

                    }
                    return true;
                }
                return true;
            }
            catch { return true; }

            #endregion
        }


        /// <summary>
        /// The dialog opens modally with no record. Its update event logs the new record and
        /// reloads with focus on it.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmVrsteBlagajnaAddEdit formAdd = new(null);
            formAdd.DataUpdatedBlagajna += frmAdd_DataUpdatedBlagajna;
            formAdd.ShowDialog();
        }

        /// <summary>
        /// Does nothing when no row is focused, so the F2 and double-click paths need no check of
        /// their own.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            Blagajna blagajna = (Blagajna)mxgvMain.GetFocusedRow();
            if (blagajna != null)
            {
                frmVrsteBlagajnaAddEdit formEdit = new(blagajna);
                formEdit.DataUpdatedBlagajna += frmEdit_DataUpdatedBlagajna;
                formEdit.ShowDialog();
            }

        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Blagajna? blagajna = (Blagajna)mxgvMain.GetFocusedRow();
                if (blagajna == null)
                {
                    return;
                }
                if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                // Captured before the reload and decremented after the delete, so focus moves to
                // the row above. For example, deleting the row at handle 3 reloads with focus on
                // handle 2.
                var focusedRowHandle = mxgvMain.FocusedRowHandle;
                using (ZalnotecDataContext db = new())
                {
                    // Re-read by Id in this context because the grid rows come from a no-tracking
                    // query whose context is already disposed.
                    var blagajnaForDelete = db.Blagajna.Where(x => x.Id == blagajna.Id).FirstOrDefault();
                    if (blagajnaForDelete != null)
                    {
                        db.Blagajna.Remove(blagajnaForDelete);
                        db.SaveChanges();

                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana vrsta blagajne: ID: {blagajnaForDelete.Id} -> Naziv: {blagajnaForDelete.Naziv}", "");

                        focusedRowHandle--;
                        await LoadData(null, focusedRowHandle);
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A failure is treated as a reference-constraint error when the inner message
                // contains both "DELETE" and "REFERENCE", ignoring case. Any other database update
                // error goes to the general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }


        }


        /// <summary>
        /// Clears scroll and filters first because LoadData captures and reapplies them; without
        /// this, refresh would keep the current filter.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }



        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {

            // Only a double click over a row or cell opens edit. Header, footer and filter-row
            // clicks are ignored, and negative handles such as the auto filter row's fail the
            // check below.
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            var view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row handle 0 and above excludes special rows such as the auto filter row. Rows whose
            // Aktivan value converts to false are drawn in the skin's critical colour.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical; // Change foreground color to red

            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {

            // The popup appears only for a right click over a data row.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);

            // if in datarow - show menu
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        #region barmanagment
        /// <summary>
        /// Receives clicks from every item of the bar manager. Copying happens only for bbtnCopy
        /// clicked from popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            Blagajna blagajna = (Blagajna)mxgvMain.GetFocusedRow();
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (blagajna == null)
            {
                return;
            }
            if (blagajna != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null cell clears the clipboard instead, since Clipboard.SetText
                // rejects empty text.
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(cellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
                return;
            }
        }
        #endregion


        #region controls events

        /// <summary>
        /// Logs the added record, then reloads with focus on it by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedBlagajna(object sender, Blagajna e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana vrsta blagajne: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        /// <summary>
        /// Logs the updated record, then reloads with focus on it by Id.
        /// </summary>
        private async void frmEdit_DataUpdatedBlagajna(object sender, Blagajna e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana vrsta blagajne: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        private void OnDataSelectedBlagajna(Blagajna mBlagajna)
        {
            DataSelectedBlagajna?.Invoke(this, mBlagajna);
        }
        #endregion



    }
}
