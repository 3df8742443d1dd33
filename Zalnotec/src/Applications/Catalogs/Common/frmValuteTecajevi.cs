/*
 * Shows the rate entries (TecajnaLista) of one TecajnaListaMaster in a read-only grid, each loaded
 * with its Valuta and sorted by the currency name. LoadData is the one path to the database: it
 * reloads the list, rebinds the grid while keeping scroll position, find text and filter, sets
 * which buttons are enabled from the row count and user rights, then focuses a row. Add and edit
 * open frmValuteTecajeviAddEdit modally and reload through its DataUpdatedTecajnaLista event,
 * while delete removes the entity itself and reloads with the row above focused. userRights is
 * replaced in Shown before the first load, and keyboard shortcuts call the same handlers as the
 * buttons.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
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
    public partial class frmValuteTecajevi : XtraForm
    {
        /// <summary>
        /// Starts as a new instance and is replaced in the Shown handler; LoadData reads its read
        /// and write flags on every call.
        /// </summary>
        UserRights userRights = new UserRights();
        private readonly TecajnaListaMaster tecajnaListaMaster;
        /// <summary>
        /// Set only after the first successful load of a form that really is an MDI child, so
        /// Activated does not reload before Shown has loaded once.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Flag passed in by the caller, separate from Form.IsMdiChild; it decides the startup
        /// sizing and whether Escape may close the form.
        /// </summary>
        private readonly bool isMdiChild;

        public frmValuteTecajevi(bool isMdiChild, TecajnaListaMaster tecajnaListaMaster)
        {
            InitializeComponent();
            // Assigned after InitializeComponent, which sets this property to an empty string.
            mxgMain.mxUID = "44d2b8b1-ded2-41ff-b32e-556f4893add4";
            if (!isMdiChild)
            {
                try
                {
                    // Sizes the form to 75% of the working area of its screen. Example: a
                    // 1920x1040 area at origin gives 1440x780, Top 260 and Left 480; any exception
                    // leaves the designer size of 812x604.
                    Screen screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * 0.75);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * 0.75);
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
            }

            this.tecajnaListaMaster = tecajnaListaMaster;
            this.isMdiChild = isMdiChild;
        }

        private async void frmValuteTecajevi_Shown(object sender, EventArgs e)
        {
            // Rights must be set before LoadData, which returns false without read permission.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (await LoadData(null))
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmValuteTecajevi_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloads on every activation, refocusing the previously focused entry by its Id
                // when there is one.
                TecajnaLista row = (TecajnaLista)mxgvMain.GetFocusedRow();

                if (row != null)
                {
                    _ = await LoadData(row);
                }
                else
                {
                    _ = await LoadData(null);
                }
            }
        }

        /// <summary>
        /// Each shortcut fires only while its button is enabled, so the rights and empty-list rules
        /// apply to keys too; Delete is skipped while a text box has focus so the key still edits
        /// text, and Escape closes only a non-MDI form when the global setting allows it.
        /// </summary>
        private void frmValuteTecajevi_KeyDown(object sender, KeyEventArgs e)
        {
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
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails, otherwise true; a given
        /// entry takes priority over a handle when choosing the row to focus.
        /// </summary>
        private async Task<bool> LoadData(TecajnaLista tecajnaLista, int? handle = null)
        {
            try
            {
                using ZalnotecDataContext db = new ZalnotecDataContext();

                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // Saved before rebinding and restored right after, so a reload keeps the user's
                // scroll position, find text and filter.
                int topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Valuta is included because the visible colValuta column binds to Valuta.Naziv.
                List<TecajnaLista> lista = await db.TecajnaLista.Where(x => x.TecajnaListaMaster_ID == tecajnaListaMaster.Id).Include(x => x.Valuta).OrderBy(x => x.Valuta.Naziv).ToListAsync();

                mxgMain.DataSource = lista;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = topRowIndex;

                // With no rows there is nothing to edit or delete.
                if (lista != null && lista.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                // Applied after the count check, so add and delete stay off without write rights
                // even when rows exist; edit stays governed by the row count.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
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
                //Ako se editira postavlja se focus na selektirani element

                if (tecajnaLista != null)
                {
                    // Finds the entry by Id in the freshly bound list; failures while focusing are
                    // swallowed and still return true, since the data itself loaded.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tecajnaLista.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (tecajnaLista == null && handle != null)
                {
                    // A negative handle is ignored; after deleting the first row the handle
                    // becomes -1 and focus is left to the grid.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
                    }
                    return true;
                }
                return true;

            }
            catch { return true; }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null entry opens the dialog in add mode; the handler is attached before ShowDialog
            // so it is in place while the dialog runs.
            frmValuteTecajeviAddEdit frmAdd = new frmValuteTecajeviAddEdit(null, tecajnaListaMaster);
            frmAdd.DataUpdatedTecajnaLista += frmAdd_DataUpdatedTecajnaLista;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused.
            TecajnaLista selectedItem = (TecajnaLista)mxgvMain.GetFocusedRow();

            if (selectedItem != null)
            {
                frmValuteTecajeviAddEdit frmEdit = new frmValuteTecajeviAddEdit(selectedItem, tecajnaListaMaster);
                frmEdit.DataUpdatedTecajnaLista += frmEdit_DataUpdatedTecajnaLista;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                TecajnaLista tecajnaLista = (TecajnaLista)mxgvMain.GetFocusedRow();
                if (tecajnaLista != null)
                {
                    // The default button is No, so pressing Enter does not delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is captured before reloading; the entity is re-read by Id in
                        // a new context because grid rows came from the context LoadData already
                        // disposed, and if it no longer exists nothing is removed or reloaded.
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using ZalnotecDataContext db = new ZalnotecDataContext();

                        TecajnaLista tecajnaListaData = db.TecajnaLista.Where(x => x.Id == tecajnaLista.Id).FirstOrDefault();
                        if (tecajnaListaData != null)
                        {
                            db.TecajnaLista.Remove(tecajnaListaData);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana tečajna lista: ID: {tecajnaListaData.Id}");

                            // Moves focus to the row above: deleting the row at handle 3 focuses
                            // handle 2.
                            focusedRowHandle--;

                            await LoadData(null, handle: focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // Ako je CONSTRAINT delete referenca
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    // An inner message containing both DELETE and REFERENCE, compared in upper
                    // case, is treated as a reference-constraint violation and gets its own
                    // message; other update errors fall through to the generic dialog.
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike activation, refresh clears scroll, find text and filter first, because
            // LoadData restores whatever is current.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            _ = await LoadData(null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            // Only double-clicks on a data row or its indicator open the editor; headers, the
            // filter row and empty space are ignored, and handle > -1 excludes the negative handle
            // of the auto filter row.
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            var view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator ||
                info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Inactive rows are drawn in the skin's Critical color; Convert.ToBoolean(null) is
            // false, so a null Aktivan is colored too, and RowHandle >= 0 skips the filter row.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The context menu opens only for a right-click over a data row.
            if (e.Button != MouseButtons.Right) return;
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TecajnaLista selectedItem = (TecajnaLista)mxgvMain.GetFocusedRow();
            // The value is taken from the focused column of the focused row, which is the cell
            // that was right-clicked.
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selectedItem == null) return;

            if (selectedItem != null && e.Link.LinkedObject == popGridMenu)
            {
                //Kopiraj ćeliju
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // A null or empty cell clears the clipboard instead of leaving older content
                    // there.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        private async void frmAdd_DataUpdatedTecajnaLista(object sender, TecajnaLista e)
        {
            // Both dialog callbacks log the entry and reload, focusing it by Id.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova valuta tečaja: ID: {e.Id} -> Valuta id: {e.Valuta_Id}");
            _ = await LoadData(e);
        }

        private async void frmEdit_DataUpdatedTecajnaLista(object sender, TecajnaLista e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana valuta tečaja: ID: {e.Id} -> Valuta id: {e.Valuta_Id}");
            _ = await LoadData(e);
        }
    }
}
