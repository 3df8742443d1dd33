/*
 * Lists PoreznaIspostava records in a read-only grid, ordered active first and then by name. Users
 * can add or edit a record through a modal frmPodruciUredAddEdit dialog, delete the focused one,
 * or open frmPorezneIspostave for it. When opened outside MDI mode, the form also works as a
 * picker that raises DataSelectedPoreznaIspostava and closes. Shown loads the user's rights before
 * the first LoadData, because LoadData reads userRights to decide whether to load at all and which
 * buttons stay enabled. Each add or edit notification, and each reactivation in MDI mode, calls
 * LoadData again. LoadData keeps the scroll position, find text and filter, then refocuses a given
 * record or row handle.
 */
#region "Libraries"

using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Windows.Forms;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Settings.Global;

#endregion

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPodrucniUredi : XtraForm
    {
        #region "Data"

        /// <summary>
        /// Replaced in Shown by the rights for "XMK001". LoadData reads isReadAllowed,
        /// isWriteAllowed and isProgramInReadOnlyMode from it.
        /// </summary>
        private UserRights userRights;
        /// <summary>
        /// Becomes true only after the first successful load in Shown when the form really is an
        /// MDI child. Until then, Activated does not reload.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor argument, kept separately from the Form.IsMdiChild property. It decides
        /// whether Enter and Escape act as picker keys.
        /// </summary>
        private readonly bool isMdiChild;

        #endregion

        #region "Initialization"

        public frmPodrucniUredi(
            bool isMdiChild)
        {
            // Gives userRights a non-null value until Shown replaces it with the real rights.
            this.userRights = new UserRights();

            InitializeComponent();

            // Set after InitializeComponent, which assigns an empty mxUID, so this value is the
            // one that stays.
            this.mxgMain.mxUID = "2666e2dd-8f03-4332-8c60-0b648293669d";

            // In picker mode the form is sized from the screen's working area. For example, a
            // working area at Top 0 with Height 1040 gives Top (0 + 1040) / 4 = 260.
            if (!isMdiChild)
            {
                // Any exception here is swallowed. The size and position steps not yet reached
                // keep their designer values.
                try
                {
                    var sc = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(sc.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(sc.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (sc.WorkingArea.Top + sc.WorkingArea.Height) / 4;
                    this.Left = (sc.WorkingArea.Left + sc.WorkingArea.Width) / 4;
                }
                catch { }

                // The accept button exists only in picker mode. mxbtnAcceptSelection_Click returns
                // early while the button is hidden.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Rights must be loaded before LoadData. With read rights missing, LoadData returns false
        /// and the MDI reload flag is never set.
        /// </summary>
        private async void frmPodrucniUredi_Shown(
            object sender,
            EventArgs e)
        {
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            bool loaded = await LoadData(null, null);

            // Checks the Form.IsMdiChild property, meaning the actual MDI parenting, rather than
            // the constructor field.
            if (loaded && this.IsMdiChild)
            {
                this.isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// On each reactivation in MDI mode the grid is reloaded. The previously focused record is
        /// kept by Id, or no refocus is done if nothing was focused.
        /// </summary>
        private async void frmPodrucniUredi_Activated(
          object sender,
          EventArgs e)
        {
            if (this.isOpenedInMdiChildMode)
            {
                var currentRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();
                if (currentRow != null)
                {
                    await LoadData(currentRow);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even while the grid has focus. Each
        /// shortcut fires only when its button is enabled.
        /// </summary>
        private void frmPodrucniUredi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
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

        /// <summary>
        /// Returns false when read access is missing or loading fails, otherwise true. If a record
        /// is given, its row is focused by Id. Otherwise a non-negative handle, if given, is
        /// focused.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadData(
           PoreznaIspostava? poreznaIspostava = null,
           int? handle = null)
        {
            try
            {
                using var db = new ZalnotecDataContext();
                {
                    // Without read rights the method returns before touching the grid or the
                    // buttons.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // Get current data
                    var currentTopRowIndex = this.mxgvMain.TopRowIndex;
                    // The view state is captured before the new DataSource is bound and written
                    // back afterwards.
                    var currentFindString = this.mxgvMain.FindFilterText;
                    var currentFilterString = this.mxgvMain.ActiveFilterString;

                    // Descending on the boolean Aktivan puts active records (true) before inactive
                    // ones. Within each group, rows are sorted by Naziv.
                    var query = db.PoreznaIspostava
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Naziv);

                    var collection = await query
                        .AsNoTracking()
                        .ToListAsync();

                    this.mxgMain.DataSource = collection;
                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = currentTopRowIndex;

                    // An empty result disables Edit and Delete, since neither has a row to act on.
                    if (collection != null && collection.Count <= 0)
                    {
                        this.mxbtnEdit.Enabled = false;
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnEdit.Enabled = true;
                        this.mxbtnDelete.Enabled = true;
                    }

                    // Missing write rights, or read-only mode, disables Add and Delete. This runs
                    // after the emptiness check and overrides it for Delete. Edit keeps the state
                    // from that check.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        this.mxbtnAdd.Enabled =
                        this.mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged, a message is shown, and the buttons keep
                // whatever state they had before.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);

                XtraMessageBox.Show(
                           this.LookAndFeel,
                           this,
                           AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                           AppStringGlobal.generalErrorTitle,
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1);

                return false;
            }

            // Repositioning has its own try. Any failure there is ignored and true is returned,
            // because the data itself loaded.
            try
            {
                if (poreznaIspostava != null)
                {
                    int handleRow = this.mxgvMain.LocateByValue(this.colId.FieldName, poreznaIspostava.Id);
                    this.mxgvMain.FocusedRowHandle = handleRow;
                    return true;
                }
                else if (poreznaIspostava == null && handle != null)
                {
                    // Negative handles are skipped. After deleting the first row, handle 0 becomes
                    // -1, so no focus is applied.
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
                    }

                    return true;
                }

                return true;
            }
            catch { return true; }
        }

        private void mxbtnAdd_Click(
           object sender,
           EventArgs e)
        {
            // A null argument opens the dialog for a new record. Its update event reloads the grid
            // and focuses the saved record.
            var frm = new frmPodruciUredAddEdit(null);
            frm.DataUpdatedPoreznaIspostava += this.frmAdd_DataUpdatedPoreznaIspostava;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(
          object sender,
          EventArgs e)
        {
            // Nothing happens when no row is focused.
            var selectedRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();
            if (selectedRow != null)
            {
                var frm = new frmPodruciUredAddEdit(selectedRow);
                frm.DataUpdatedPoreznaIspostava += this.frmEdit_DataUpdatedPoreznaIspostava;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, with No as the default button. Then the entity is read again by
        /// Id in a new context, because the grid rows were loaded untracked. If the row is already
        /// gone, nothing is removed and no reload happens.
        /// </summary>
        private async void mxbtnDelete_Click(
         object sender,
         EventArgs e)
        {
            try
            {
                var selectedRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();

                if (selectedRow != null)
                {
                    DialogResult dialogResult = XtraMessageBox.Show(
                       this.LookAndFeel,
                       this,
                       AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                       AppStringGlobal.generalQuestionTitle,
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button2
                       );

                    if (dialogResult == DialogResult.Yes)
                    {
                        var currentRowHandle = this.mxgvMain.FocusedRowHandle;

                        using var db = new ZalnotecDataContext();
                        {
                            var dataRowToDelete = db.PoreznaIspostava
                                .Where(x => x.Id == selectedRow.Id)
                                .FirstOrDefault();

                            if (dataRowToDelete != null)
                            {
                                db.PoreznaIspostava.Remove(dataRowToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisano mjesto troška: ID: " + dataRowToDelete.Id + " -> Naziv: " + dataRowToDelete.Naziv, "");

                                // Focus moves to the row above the deleted one. For example,
                                // deleting at handle 3 refocuses handle 2.
                                currentRowHandle--;

                                await LoadData(null, currentRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException exd)
            {
                // An inner message containing both "DELETE" and "REFERENCE", compared in upper
                // case, is reported as a reference conflict. Any other update error goes to the
                // generic error dialog.
                if (exd.InnerException != null &&
                     exd.InnerException.Message.ToUpper().Contains("DELETE") &&
                     exd.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringValidations.generalDeleteReferenceError,
                        AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exd);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(
           object sender,
           EventArgs e)
        {
            // Scroll position, find text and filter are cleared first, so LoadData saves and
            // restores these cleared values instead of the old ones.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxbtnPorezneIspostave_Click(
           object sender,
           EventArgs e)
        {
            var selectedRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();
            if (selectedRow != null)
            {
                // Opens frmPorezneIspostave modally, not in selection mode, passing the focused
                // record as selPodrucniUred.
                var frm = new frmPorezneIspostave(
                    isMdiChild: false,
                    isAcceptSelectionModeActive: false,
                    selPodrucniUred: selectedRow);
                frm.ShowDialog();
            }
        }

        private void mxbtnAcceptSelection_Click(
          object sender,
          EventArgs e)
        {
            // Needed because the Enter key calls this handler directly, not through a button
            // click.
            if (!this.mxbtnAcceptSelection.Enabled || !this.mxbtnAcceptSelection.Visible)
            {
                return;
            }

            var selectedRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();

            if (selectedRow != null)
            {
                // The event is raised before Close, so subscribers receive the record while this
                // form is still open.
                OnDataSelectedPoreznaIspostava(selectedRow);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(
                    this.LookAndFeel,
                    this,
                    AppStringGlobal.rowSelectionNeeded,
                    AppStringGlobal.generalInfoTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var ee = e as DXMouseEventArgs;
            var view = sender as GridView;
            // Only double-clicks on a row or one of its cells open the editor. Headers, the find
            // panel and the auto-filter row are ignored.
            GridHitInfo hi = view.CalcHitInfo(ee.Location);
            if (hi.HitTest == GridHitTest.Row || hi.HitTest == GridHitTest.RowCell)
            {
                // Negative handles, such as the auto-filter row or group rows, are not edited.
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(
            object sender,
            DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Only data rows are styled. A null Aktivan converts to false, so such a row is also
            // colored as inactive.
            if (e.RowHandle >= 0)
            {
                bool aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

                if (!aktivan)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            // The popup menu appears only for right-clicks that land on a data row, at the current
            // cursor position.
            if (this.mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                this.popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// Shared handler for every bar item. It acts only on links that belong to popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentRow = (PoreznaIspostava)this.mxgvMain.GetFocusedRow();
            // The cell value is read from the focused column before any row check.
            var currentCellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (currentRow == null)
            {
                return;
            }

            if (currentRow != null)
            {
                if (e.Link.LinkedObject == this.popGridMenu)
                {
                    if (e.Item.Name == this.bbtnCopy.Name)
                    {
                        // An empty or null value clears the clipboard instead, since
                        // Clipboard.SetText throws on an empty string.
                        if (currentCellValue != null && currentCellValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(currentCellValue.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                    else if (e.Item.Name == this.bbtnPorezneIspostave.Name)
                    {
                        // Reuses the button handler, so the menu item and the button behave the
                        // same.
                        mxbtnPorezneIspostave_Click(sender, e);
                    }
                }
            }
        }
        #endregion

        #region "Events -> frmActions Data Notifyers"

        /// <summary>
        /// Raised by the add dialog with the saved record. The record is logged, then the grid
        /// reloads and focuses it by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedPoreznaIspostava(
            object sender,
            PoreznaIspostava e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodan novi područni ured: ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }

        /// <summary>
        /// The edit counterpart: logs the update, then reloads and refocuses the edited record.
        /// </summary>
        private async void frmEdit_DataUpdatedPoreznaIspostava(
            object sender,
            PoreznaIspostava e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažuriran područni ured: ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }
        #endregion

        #region "My Events"

        /// <summary>
        /// Raised only from mxbtnAcceptSelection_Click with the focused record, just before the
        /// form closes.
        /// </summary>
        public event EventHandler<PoreznaIspostava> DataSelectedPoreznaIspostava;
        private void OnDataSelectedPoreznaIspostava(
            PoreznaIspostava mPoreznaIspostava)
        {
            DataSelectedPoreznaIspostava?.Invoke(this, mPoreznaIspostava);
        }
        #endregion
    }
}
