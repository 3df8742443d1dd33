/*
 * Shows the info records of one employee in a read-only grid and lets the user add, edit, delete,
 * refresh and copy cell values. On Shown the user's rights are looked up first, then LoadData
 * fills the grid; LoadData keeps the user's find text, filter and scroll position across reloads
 * and can re-focus a record by Id or a row handle. Add and edit run in a modal dialog whose
 * DataUpdatedDjelatnikInfo event triggers a reload focused on the saved record. Once the first
 * load succeeds inside an MDI parent, every activation reloads the grid. Keyboard shortcuts reach
 * KeyDown because the designer turns on KeyPreview.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmDjelatnikInformacije : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Replaced in the Shown handler before the first load; LoadData reads its read, write and
        /// read-only flags to gate loading and the buttons.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load while the form sits in an MDI parent; until
        /// then the Activated handler does nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Used only by the constructor to decide whether to size and place the window itself.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// The employee whose records LoadData filters on and who is passed to the add dialog as
        /// the owner of a new record.
        /// </summary>
        private readonly Djelatnik? djelatnik = null;

        #endregion

        #region Form

        public frmDjelatnikInformacije(bool isMdiChild,  Djelatnik? djelatnik)
        {
            InitializeComponent();

            this.isMdiChild = isMdiChild;
            this.djelatnik = djelatnik;
            // Overwrites the empty value the designer assigns to the grid.
            mxgMain.mxUID = "e6457eb6-0199-45b7-82a5-081873041582";
            this.Text += $" - {djelatnik?.Ime.ToString().Trim()} {djelatnik?.Prezime.ToString().Trim()}";

            // A form opened on its own is sized as a fraction of the screen's working area; for a
            // 1920x1040 area at the origin, Left becomes 480 and Top 260. Any failure here leaves
            // the designer size in place.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }
        }

        private async void frmDjelatnikInfo_Shown(object sender, EventArgs e)
        {
            // Rights must be known before LoadData, which returns false without loading when
            // reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            if (await LoadData(null, null) == true)
            {
                // Checks the Form's own IsMdiChild property, not the flag passed to the
                // constructor.
                if (this.IsMdiChild == true)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmDjelatnikInfo_Activated(object? sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                // Reloading with the focused record lets LoadData find that record again by Id, so
                // focus survives rows moving in the new data.
                DjelatnikInfo? info = mxgvMain.GetFocusedRow() as DjelatnikInfo;

                if (info != null)
                {
                    await LoadData(info, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        private void frmDjelatnikInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled == true)
            {
                this.mxbtnEdit_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled == true)
            {
                this.mxbtnRefresh_Click(sender, e);
                return;
            }

            // Each shortcut fires only while its button is enabled, so the rights and empty-grid
            // rules set in LoadData also hold for keys; Delete is skipped while a text box has
            // focus so the key still edits text.
            if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                this.mxbtnDelete_Click(sender, e);
                return;
            }
        }
        #endregion

        #region Data initialization

        /// <summary>
        /// Returns false when reading is not allowed or loading fails, true in every other case,
        /// including when re-focusing a row fails. Pass a record to focus it by Id, or only a
        /// handle to focus that row index; a negative handle leaves focus where the grid puts it.
        /// </summary>
        private async Task<bool> LoadData(DjelatnikInfo? djelatnikInfo, int? handle)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    if (userRights.isReadAllowed == false)
                        return false;

                    // Captured before the new data source is bound and written back afterwards, so
                    // a reload keeps the user's scroll position, find text and filter.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    var data = await db.DjelatnikInfo
                        .Include(x => x.Djelatnik)
                        .Include(x => x.RadnoMjesto)
                        .Where(x => x.DjelatnikId == djelatnik.Id).OrderByDescending(x => x.Aktivan).AsNoTracking().ToListAsync();

                    mxgMain.DataSource = data;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and Delete are only useful when a row exists.
                    if (data != null && data.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Runs after the row-count check so it overrides it: without write rights Add
                    // and Delete stay off even when rows exist, while Edit is left as set above.
                    if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                    {
                        this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception err)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, err);

                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError +
                                                         Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (djelatnikInfo != null)
                {
                    // Looks the record up by Id in the freshly bound rows, since the instance
                    // passed in is not one of them.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, djelatnikInfo.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (djelatnikInfo == null && handle != null)
                {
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

        #region Buttons

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmDjelatnikInformacijeAddEdit frmAdd = new frmDjelatnikInformacijeAddEdit(null, djelatnik);
            frmAdd.DataUpdatedDjelatnikInfo += frmAdd_DataUpdatedDjelatnikInfo;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            DjelatnikInfo? info = mxgvMain.GetFocusedRow() as DjelatnikInfo;

            if (info != null)
            {
                frmDjelatnikInformacijeAddEdit frmEdit = new frmDjelatnikInformacijeAddEdit(info, null);
                frmEdit.DataUpdatedDjelatnikInfo += frmEdit_DataUpdatedDjelatnikInfo;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button, deletes the row by Id in a new
        /// context and reloads with focus on the row above the deleted one.
        /// </summary>
        private async void mxbtnDelete_Click(object? sender, EventArgs e)
        {
            try
            {
                var info = mxgvMain.GetFocusedRow() as DjelatnikInfo;
                if (info == null) return;

                var confirm = DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this,
                    AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                    AppStringGlobal.generalQuestionTitle,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (confirm != DialogResult.Yes) return;

                int handle = mxgvMain.FocusedRowHandle;
                using (var db = new ZalnotecDataContext())
                {
                    var entity = db.DjelatnikInfo.FirstOrDefault(x => x.Id == info.Id);
                    if (entity != null)
                    {
                        db.DjelatnikInfo.Remove(entity);
                        db.SaveChanges();
                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan info djelatnika: OIB: {entity.DjelatnikId} -> Info id: {entity.Id}");

                        // Moves focus up one row; deleting the row at handle 3 focuses handle 2,
                        // and deleting the first row gives -1, which LoadData ignores.
                        handle--;
                        await LoadData(null, handle);
                    }
                }
            }
            catch (DbUpdateException err)
            {
                // A delete blocked by rows that still refer to this record is recognised by both
                // words appearing in the inner database message and gets its own message instead
                // of the general error dialog.
                if (err.InnerException != null && err.InnerException.Message.ToUpper().Contains("DELETE") && err.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, err, false);
                }
            }
            catch (Exception err)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, err, false);
            }
        }

        /// <summary>
        /// Clears scroll position, find text and filter before loading, so the values LoadData
        /// saves and restores are the cleared ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }
        #endregion

        #region Gridview

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to group and filter rows and are skipped; Convert.ToBoolean
            // turns a null value into false, so such a row is also coloured as inactive.
            if (e.RowHandle >= 0 && Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;

            }
        }

        private void mxgvMain_DoubleClick(object? sender, EventArgs e)
        {
            // The grid raises DoubleClick with mouse arguments, which give the point used for the
            // hit test.
            var ei = e as DevExpress.Utils.DXMouseEventArgs;
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(ei.Location);

            // Only a double-click on a row or one of its cells opens editing, not one on headers,
            // the find panel or empty space.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object? sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
            // The menu appears only when the right-click lands on a data row.
            if (!info.InDataRow)
                return;


            popGridMenu.ShowPopup(Control.MousePosition);
        }

        #region Context menu click handling

        /// <summary>
        /// The bar manager raises this for every item, so the handler checks that the link belongs
        /// to the grid menu and that the item is the copy button.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            DjelatnikInfo? info = mxgvMain.GetFocusedRow() as DjelatnikInfo;
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (info == null)
                return;

            if (info != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name) //Copy value to clip bord
            {
                // An empty or null cell clears the clipboard instead of leaving older content
                // there.
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(cellValue.ToString());
                }
                else
                    Clipboard.Clear();
            }
        }

        #endregion
        #endregion

        #region Event handling on add / update

        /// <summary>
        /// The dialog hands back the saved record; LoadData uses its Id to focus the new row after
        /// reloading.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikInfo(object? sender, DjelatnikInfo e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi info djelanika: OIB: {e.DjelatnikId} -> Info id: {e.Id}");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedDjelatnikInfo(object? sender, DjelatnikInfo e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran info djelanika: OIB: {e.DjelatnikId} -> Info id: {e.Id}");
            await LoadData(e, null);
        }
        #endregion
    }
}
