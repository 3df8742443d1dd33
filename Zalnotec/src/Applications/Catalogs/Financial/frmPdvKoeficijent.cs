/*
 * Shows the FinPDVKoeficijent records in a read-only grid where the user can add, edit, delete,
 * refresh and copy cell values. Shown reads the user's rights and does the first LoadData; in MDI
 * child mode each later Activated reloads too, keeping the focused record. The buttons, their
 * keyboard shortcuts, a successful delete and the dialog's DataUpdatedFinPDVKoeficijent callbacks
 * all lead to LoadData. LoadData replaces the grid's data source, restores the user's scroll and
 * filters, sets button states from the row count and rights, and refocuses a row. userRights is
 * shared state: it starts as a new UserRights and is replaced in Shown.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalnotec.Localization.Validations;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPdvKoeficijent : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Outside an MDI parent, the form is sized from its screen's working area using the
        /// SCREEN_SIZE_WIDTH and SCREEN_SIZE_HEIGHT factors, and the accept button is shown. As an
        /// MDI child, that button stays hidden.
        /// </summary>
        public frmPdvKoeficijent(bool isMdiChild)
        {
            // Set before InitializeComponent so the field is never null, and replaced in Shown
            // before the first LoadData reads it.
            userRights = new UserRights();
            InitializeComponent();
            mxgMain.mxUID = "127fe486-e523-4e5b-adeb-954735a938c1";

            if (!isMdiChild)
            {
                try
                {
                    Screen s = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(s.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(s.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Offsets are a quarter of the working area's far edge. A screen with Top 0
                    // and Height 1040 gives Top 260.
                    this.Top = (s.WorkingArea.Top + s.WorkingArea.Height) / 4;
                    this.Left = (s.WorkingArea.Left + s.WorkingArea.Width) / 4;
                }
                catch { }
                this.mxbtnAcceptSelection.Visible = true;
            }
            else { this.mxbtnAcceptSelection.Visible = false; }

            this.mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        private async void frmPdvKoeficijent_Shown(object sender, EventArgs e)
        {
            // LoadData depends on these rights. isReadAllowed decides whether anything loads, and
            // isWriteAllowed and isProgramInReadOnlyMode decide whether Add and Delete stay
            // enabled.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            var success = await LoadData(null);

            // Activated reloads only once this flag is set, so activations before the first
            // successful load do nothing.
            if (success && this.IsMdiChild)
                this.isOpenedInMdiChildMode = true;
        }

        private async void frmPdvKoeficijent_Activated(object sender, EventArgs e)
        {
            if (!isOpenedInMdiChildMode)
                return;

            // Passing the focused record lets LoadData find it again by Id in the fresh list, so
            // returning to this child window keeps the same row.
            var finPDVKoeficijent = (FinPDVKoeficijent)this.mxgvMain.GetFocusedRow();
            if (finPDVKoeficijent != null)
                await LoadData(finPDVKoeficijent);
            else
                await LoadData(null);
        }

        private void frmPdvKoeficijent_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form from any child control. Each one
            // respects its button's Enabled state, so the rights set in LoadData also apply to the
            // keyboard. Delete is left to a text editor (find panel, filter row) that has focus.
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                    this.mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                    this.mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                    this.mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                    this.mxbtnDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query fails, otherwise true. A record
        /// argument has priority: its Id is focused. Without one, a non-negative handle is focused
        /// directly, and with neither, the grid's own focus after rebinding stands.
        /// </summary>
        private async Task<bool> LoadData(FinPDVKoeficijent finPDVKoeficijent, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                    return false;
                
                mxgvMain.ShowLoadingPanel();
                using (var db = new ZalnotecDataContext())
                {
                    // Scroll position, find text and filter are captured before the data source
                    // changes and restored after, so a reload keeps the user's view.
                    var topIndex = this.mxgvMain.TopRowIndex;
                    var currentFindString = this.mxgvMain.FindFilterText;
                    var currentFilterString = this.mxgvMain.ActiveFilterString;

                    // Active records come first, since true sorts above false when descending,
                    // then by Godina ascending. Rows are untracked and their context is disposed
                    // right after.
                    var source = await db.FinPDVKoeficijent
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Godina)
                        .AsNoTracking().ToListAsync();
                    mxgMain.DataSource = source;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;

                    this.mxgvMain.TopRowIndex = topIndex;

                    // Edit and Delete need a focused row, so they are enabled exactly when the
                    // list has at least one record.
                    if (source is null || source.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    } else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                }
                
                // Applied after the row-count check so the rights override it for Add and Delete.
                // Edit keeps the state set from the row count.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                
                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();
            }
            catch (Exception exc)
            {
                // An exception can be thrown after ShowLoadingPanel, so the panel is hidden here
                // as well as on success.
                if (mxgvMain.LoadingPanelVisible)
                    mxgvMain.HideLoadingPanel();

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, exc);
                XtraMessageBox.Show(base.LookAndFeel, this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (finPDVKoeficijent != null)
                {
                    // The passed object is not an element of the new list, so the row is found by
                    // its Id value.
                    var rowHandle = this.mxgvMain.LocateByValue(colId.FieldName, finPDVKoeficijent.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }

                if (finPDVKoeficijent is null && handle != null)
                {
                    // A negative handle, as after deleting the first row, leaves focus where the
                    // grid put it.
                    if (handle.Value >= 0)
                        this.mxgvMain.FocusedRowHandle = (int)handle;
                    return true;
                }

                return true;
            }
            catch
            {
                // A failure while refocusing does not undo the load that already succeeded, so the
                // result stays true.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets null instead of a record. The saved record comes back through
            // DataUpdatedFinPDVKoeficijent, whose handler reloads and focuses it.
            var frmAdd = new frmPdvKoeficijentAddEdit(null);
            frmAdd.DataUpdatedFinPDVKoeficijent += frmAdd_DataUpdatedFinPDVKoeficijent; ;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var finPDVKoeficijent = (FinPDVKoeficijent)this.mxgvMain.GetFocusedRow();
            if (finPDVKoeficijent != null)
            {
                var frmEdit = new frmPdvKoeficijentAddEdit(finPDVKoeficijent);
                frmEdit.DataUpdatedFinPDVKoeficijent += frmEdit_DataUpdatedFinPDVKoeficijent;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var finPDVKoeficijent = (FinPDVKoeficijent)this.mxgvMain.GetFocusedRow();
                if (finPDVKoeficijent != null)
                {
                    // The default button is No, so pressing Enter at the prompt cancels the
                    // delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                            AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                        return;

                    // Captured so focus moves to the row above the deleted one. Deleting handle 3
                    // focuses handle 2; deleting handle 0 gives -1, which LoadData ignores.
                    int focusedRowHandle = this.mxgvMain.FocusedRowHandle;

                    using (var db = new ZalnotecDataContext())
                    {
                        // The entity is fetched again by Id because the grid holds untracked
                        // objects from a disposed context. If no row matches, nothing is removed
                        // and the grid is not reloaded.
                        var entityFinPDVKoeficijent = db.FinPDVKoeficijent.Where(x => x.Id == finPDVKoeficijent.Id).FirstOrDefault();
                        if (entityFinPDVKoeficijent != null)
                        {
                            db.FinPDVKoeficijent.Remove(entityFinPDVKoeficijent);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan pdv koeficijent: ID: {entityFinPDVKoeficijent.Id} -> Godina: {entityFinPDVKoeficijent.Godina}");

                            focusedRowHandle -= 1;
                            await LoadData(null, focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbuException)
            {
                // An inner message containing both DELETE and REFERENCE, compared in upper case,
                // shows the reference error. Any other database update error goes to the general
                // error dialog.
                if (dbuException.InnerException != null && dbuException.InnerException.Message.ToUpper().Contains("DELETE") &&
                    dbuException.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this,
                        AppStringValidations.generalDeleteReferenceError,
                        AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbuException);
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll, find text and filter first means LoadData captures and restores
            // empty values, so refresh shows the whole list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void frmPdvKoeficijent_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                    this.mxbtnEdit_Click(sender, e);
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows have non-negative handles, so the auto filter row and other special
            // rows keep their style.
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns a null cell into false, so a row without a value is
                // colored like an inactive one.
                var aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                if (!aktivan)
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            // The popup opens only for a right-click released over a data row, not over headers,
            // the filter row or empty space.
            GridHitInfo info = this.mxgvMain.CalcHitInfo(e.Location);
            if (info.InDataRow)
                popGridMenu.ShowPopup(Control.MousePosition);
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentFinPDVKoeficijent = (FinPDVKoeficijent)this.mxgvMain.GetFocusedRow();
            var currentCellValue = this.mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (currentFinPDVKoeficijent is null)
                return;

            // Only the copy item, clicked from popGridMenu, acts; the header item falls through.
            if (currentFinPDVKoeficijent != null && e.Link.LinkedObject == popGridMenu &&
                e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty value clears the clipboard rather than leaving earlier content
                // there.
                if (currentCellValue != null && currentCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(currentCellValue.ToString());
                    return;
                }

                Clipboard.Clear();
            }
        }

        private async void frmAdd_DataUpdatedFinPDVKoeficijent(object sender, FinPDVKoeficijent e)
        {
            // Logs the record, then reloads with it so the new row gets focus; the edit callback
            // below does the same for an updated row.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi pdv koeficijent: ID: {e.Id} -> Godina: {e.Godina}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedFinPDVKoeficijent(object sender, FinPDVKoeficijent e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran pdv koeficijent: ID: {e.Id} -> Godina: {e.Godina}");
            await LoadData(e);
        }

        private void OnDataSelectedFinPDVKoeficijent(FinPDVKoeficijent mFinPDVKoeficijent)
        {
            DataSelectedFinPDVKoeficijent?.Invoke(this, mFinPDVKoeficijent);
        }

        public event EventHandler<FinPDVKoeficijent> DataSelectedFinPDVKoeficijent;

        /// <summary>
        /// Replaced in Shown; its read and write flags gate LoadData and the Add and Delete
        /// buttons.
        /// </summary>
        private UserRights userRights;
        /// <summary>
        /// Set only after a successful first load while the form is an MDI child; it enables
        /// reloading in Activated.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        private readonly bool isMdiChild;
    }
}
