/*
 * Shows places (Mjesto) with their country in a read-only grid, in one of two modes. As an MDI
 * child it is a catalog editor; otherwise it is a picker whose accept action raises
 * DataSelectedMjesto and closes the form. All reads go through LoadData, which queries a fresh
 * context and rebinds the grid. It keeps the user's search, filter and scroll, then refocuses a
 * record by Id or a row by handle. The add, edit and delete paths and the Activated handler all
 * end in LoadData, and keyboard shortcuts reuse the button handlers.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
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
    public partial class frmMjesta : XtraForm
    {
        /// <summary>
        /// Replaced in frmMjesta_Shown before the first load; LoadData reads its flags to refuse
        /// the read and to disable Add and Delete.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load in an MDI child, so Activated reloads start
        /// only once the grid has data.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor flag that picks picker or catalog mode; distinct from Form.IsMdiChild, which
        /// frmMjesta_Shown reads.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Country Id applied as a grid filter once, after the first successful load.
        /// </summary>
        private readonly int? filterDrzavaId;
        /// <summary>
        /// Raised with the focused record when a selection is accepted in picker mode.
        /// </summary>
        public event EventHandler<Mjesto>? DataSelectedMjesto;

        public frmMjesta(bool isMdiChild, int? filterDrzavaId = null)
        {
            InitializeComponent();
            mxgMain.mxUID = "1905f4bc-e6c5-418b-a966-5f31e54011a3";

            if(isMdiChild == false)
            {
                try
                {
                    // Size is the working area scaled by the static factors; with a working area
                    // at origin of 1920x1040, Left becomes 480 and Top 260. Any exception is
                    // swallowed, leaving the designer size.
                    var activeScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(activeScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(activeScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (activeScreen.WorkingArea.Top + activeScreen.WorkingArea.Height) / 4;
                    this.Left = (activeScreen.WorkingArea.Left + activeScreen.WorkingArea.Width) / 4;
                }
                catch
                {
                }

                // Only picker mode shows the accept button; mxbtnAcceptSelection_Click returns
                // early while it is hidden.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.filterDrzavaId = filterDrzavaId;
        }

        private async void frmMjesta_Shown(object sender, EventArgs e)
        {
            // Rights are resolved first because LoadData returns false without read permission.
            this.userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            var result = await LoadData(null, null);
            if(result && this.IsMdiChild)
            {
                this.isOpenedInMdiChildMode = true;
            }

            // The filter is applied only when the load succeeded, so a refused or failed read
            // leaves the grid unfiltered.
            if(result && filterDrzavaId.HasValue)
            {
                ApplyDrzavaIdFilter(Convert.ToInt32(filterDrzavaId));
            }
        }

        private async void frmMjesta_Activated(object sender, EventArgs e)
        {
            // Each later activation reloads and refocuses the previously focused record by Id, so
            // changes made in other windows appear.
            if (this.isOpenedInMdiChildMode == true)
            {
                var mjesto = (Mjesto)this.mxgvMain.GetFocusedRow();
                if (mjesto != null)
                {
                    await LoadData(mjesto, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// Reaches keys before child controls because the designer sets KeyPreview. Each shortcut
        /// acts only while its button is enabled, so rights that disable a button also block its
        /// key.
        /// </summary>
        private void frmMjesta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled == true)
            {
                this.mxbtnAdd_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled == true)
            {
                this.mxbtnEdit_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled == true)
            {
                this.mxbtnRefresh_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                this.mxbtnDelete_Click(sender, e);
                return;
            }
            else if (this.isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            else if(this.isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                this.Close();
                return;
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the query throws; the error is logged and
        /// shown. Otherwise returns true, even when refocusing fails. A non-null mjesto refocuses
        /// by Id; otherwise a non-negative handle is focused directly.
        /// </summary>
        private async Task<bool> LoadData(Mjesto? mjesto, int? handle)
        {
            try
            {
                using ZalnotecDataContext db = new ZalnotecDataContext();
                if (this.userRights.isReadAllowed == false) { return false; }

                // Captured before the DataSource swap and written back after it, so a reload keeps
                // the search text, column filter and top row.
                int lastTopRowIndex = mxgvMain.TopRowIndex;
                string previousFindString = this.mxgvMain.FindFilterText;
                string previousFilterString = this.mxgvMain.ActiveFilterString;

                // Blank names are excluded. Active rows sort first because true orders after
                // false, and descending reverses that; names are then alphabetical. Drzava is
                // included so the "Drzava.Naziv" column can bind. No-tracking rows are detached,
                // which is why delete looks the record up again.
                var mjesta = await db.Mjesto
                                            .Where(x => string.IsNullOrEmpty(x.Naziv) == false)
                                            .Include(x=>x.Drzava)
                                            .OrderByDescending(x => x.Aktivan)
                                            .ThenBy(x => x.Naziv)
                                            .AsNoTracking()
                                            .ToListAsync();
                this.mxgMain.DataSource = mjesta;

                this.mxgvMain.FindFilterText = previousFindString;
                this.mxgvMain.ActiveFilterString = previousFilterString;
                this.mxgvMain.TopRowIndex = lastTopRowIndex;

                // An empty result disables Edit and Delete.
                if (mjesta != null && mjesta.Count <= 0)
                {
                    this.mxbtnEdit.Enabled = false;
                    this.mxbtnDelete.Enabled = false;
                }
                else
                {
                    this.mxbtnEdit.Enabled = true;
                    this.mxbtnDelete.Enabled = true;
                }

                // Runs after the empty-list check, so missing write rights override it for Add and
                // Delete.
                if (this.userRights.isProgramInReadOnlyMode == true || this.userRights.isWriteAllowed == false)
                {
                    this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (mjesto != null)
                {
                    int rowHandle = this.mxgvMain.LocateByValue(this.colId.FieldName, mjesto.Id);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (mjesto == null && handle != null)
                {
                    // Negative handles are skipped; deleting the top row passes -1 here.
                    if (handle.Value >= 0)
                    {
                        this.mxgvMain.FocusedRowHandle = handle.Value;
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

        /// <summary>
        /// Replaces any active grid filter with Drzava_Id equal to the argument; Drzava_Id is the
        /// hidden colDrzava_Id column.
        /// </summary>
        public void ApplyDrzavaIdFilter(int filterDrzavaIdData)
        {
            if (this.mxgMain.MainView is GridView gridView)
            {
                gridView.ActiveFilterCriteria = new DevExpress.Data.Filtering.BinaryOperator("Drzava_Id", filterDrzavaIdData, DevExpress.Data.Filtering.BinaryOperatorType.Equal);
            }
        }

        /// <summary>
        /// Opens a modal dialog with no record; its DataUpdatedMjesto event triggers a reload
        /// focused on the new record.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmMjestaAddEdit frmAdd = new frmMjestaAddEdit(null, null);
            frmAdd.DataUpdatedMjesto += frmAdd_DataUpdatedMjesta;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused; otherwise the focused record goes to the
            // modal dialog.
            var mjesto = (Mjesto)this.mxgvMain.GetFocusedRow();
            if (mjesto != null)
            {
                frmMjestaAddEdit frmEdit = new frmMjestaAddEdit(mjesto, null);
                frmEdit.DataUpdatedMjesto += frmEdit_DataUpdatedMjesta;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var mjesto = (Mjesto)this.mxgvMain.GetFocusedRow();
                // The confirmation defaults to the second button, so pressing Enter does not
                // delete.
                if (mjesto != null
                    && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int deletedRowhandle = this.mxgvMain.FocusedRowHandle;

                    using ZalnotecDataContext db = new ZalnotecDataContext();

                    var dbMjesto = db.Mjesto.Where(x => x.Id == mjesto.Id).FirstOrDefault();

                    if (dbMjesto != null)
                    {
                        db.Mjesto.Remove(dbMjesto);
                        db.SaveChanges();
                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisano mjesto: ID: {dbMjesto.Id} -> Naziv: {dbMjesto.Naziv}");
                        
                        // The focus moves to the preceding row after reload. For example, deleting
                        // the row at handle 3 focuses handle 2, while deleting handle 0 yields -1,
                        // which LoadData ignores.
                        deletedRowhandle--;
                        await LoadData(null, deletedRowhandle);
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // Matched case-insensitively through ToUpper. A database rejection mentioning both
                // DELETE and REFERENCE gets the reference message; any other update error gets the
                // generic dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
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
            // Clearing these before LoadData means it saves and restores empty values, so Refresh
            // fully resets the view. This includes any country filter applied earlier.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guard needed because the Enter key calls this handler directly.
            if (this.mxbtnAcceptSelection.Enabled == false || this.mxbtnAcceptSelection.Visible == false) return;

            var mjesto = (Mjesto)this.mxgvMain.GetFocusedRow();
            if (mjesto != null)
            {
                // The event fires before Close, so subscribers receive the record while the form
                // is still open.
                OnDataSelectedMjesto(mjesto);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var ee = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = view.CalcHitInfo(ee.Location);
            // Only clicks on a row cell or the empty row area count. The focused-handle check
            // excludes negative handles such as special rows.
            if (info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowCell)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows whose Aktivan value is false are drawn in the skin's critical color; negative
            // handles are skipped.
            if (e.RowHandle >= 0 && Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The context menu opens at the cursor only when the right-click hits a data row.
                GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);
                if (info.InDataRow)
                {
                    popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
                }
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var mjesto = (Mjesto)this.mxgvMain.GetFocusedRow();
            var Value = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);

            if (mjesto == null) return;

            // Only the copy item of the grid popup copies. It puts the focused cell's text on the
            // clipboard, or clears the clipboard when the value is null or empty.
            if (mjesto != null && e.Link.LinkedObject == this.popGridMenu && e.Item.Name == this.bbtnCopy.Name)
            {
                if (Value != null && Value.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(Value.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        private async void frmAdd_DataUpdatedMjesta(object? sender, Mjesto e)
        {
            // Logs the new record and reloads with focus on it. The edit handler below differs
            // only in its log text.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodano novo mjesto: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedMjesta(object? sender, Mjesto e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirano mjesto: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        private void OnDataSelectedMjesto(Mjesto mMjesto)
        {
            // With no subscribers nothing is raised.
            DataSelectedMjesto?.Invoke(this, mMjesto);
        }
    }
}
