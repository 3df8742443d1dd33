/*
 * Lists project records with their partner and currency in a read-only grid, and lets the user
 * add, edit, delete, refresh and copy a cell value. Shown reads the user's rights into userRights
 * and then calls LoadData, which every other action also ends in: the add and edit dialogs raise
 * an event with the saved record, and LoadData refocuses that record by Id. LoadData keeps the
 * user's find text, filter and scroll position across reloads, and it sets which buttons are
 * enabled. The keyboard shortcuts call the same click handlers as the buttons.
 */
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmProjekti : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as a default instance and is replaced in frmProjekti_Shown; while isReadAllowed
        /// is false, LoadData returns false without loading anything.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Set only after the first load from Shown succeeds while the form is an MDI child, so
        /// Activated does not reload before that load has finished.
        /// </summary>
        bool isOpenedInMdiChildMode;
        private readonly bool isMdiChild;

        /// <summary>
        /// Subscribers receive this form as sender and the record passed to
        /// OnDataSelectedFinProjekti.
        /// </summary>
        public event EventHandler<FinProjekti> DataSelectedFinProjekti;

        public frmProjekti(bool isMdiChild)
        {
            InitializeComponent();

            // InitializeComponent leaves the grid's mxUID empty, so the fixed identifier has to be
            // assigned after it.
            mxgMain.mxUID = "a9f2e4c1-7b5d-4c3a-8e6f-1a2b3c4d5e6f";

            if(!isMdiChild)
            {
                // Any exception while sizing is swallowed, and the form then keeps the designer's
                // 831x604 client size.
                try
                {
                    Screen rezolucija = Screen.FromControl(this);

                    this.Width = Convert.ToInt32(rezolucija.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(rezolucija.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Top and Left are a quarter of origin plus extent; for example, a working
                    // area with Top 0 and Height 1040 gives Top 260.
                    this.Top = (rezolucija.WorkingArea.Top + rezolucija.WorkingArea.Height) / 4;
                    this.Left = (rezolucija.WorkingArea.Left + rezolucija.WorkingArea.Width) / 4;
                }
                catch
                {

                }

                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Initializes the grid's view and columns before Shown loads data into it.
            mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
        }

        private async void frmProjekti_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            // No record is passed, so the first load does not move the focused row.
            var result = await LoadData(null);
            
            if (result && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmProjekti_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Captures the row focused before the reload, so LoadData can find it again by Id
                // and keep it focused even if its position changed.
                FinProjekti selectedData = (FinProjekti)mxgvMain.GetFocusedRow();
                if (selectedData != null)
                {
                    await LoadData(selectedData);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// This works because the form has KeyPreview set and sees keys before its child controls.
        /// Insert and Delete check the button's Enabled state, so rights and the empty-list state
        /// apply to the shortcuts too. Delete is ignored while a text box control is active, so
        /// deleting text there does not delete a record.
        /// </summary>
        private void frmProjekti_KeyDown(object sender, KeyEventArgs e)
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
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails. A non-null finProjekti is
        /// refocused by Id; otherwise a non-negative handle is focused directly.
        /// </summary>
        private async Task<bool> LoadData(FinProjekti finProjekti, int? handle = null)
        {
            try
            {
                if (userRights.isReadAllowed == false)
                {
                return false;
                }

                mxgvMain.ShowLoadingPanel();

                using (var db = new ZalnotecDataContext())
                {
                    // The scroll position, find text and filter are read before DataSource is
                    // replaced and are written back after it, so a reload keeps the user's view.
                    int currentTopRow = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Include fills Partner and Valuta for the Partner.Naziv and Valuta.Naziv
                    // columns. Descending Aktivan puts true before false, then rows are ordered by
                    // Sifra. The entities are not tracked and outlive the context.
                    List<FinProjekti> listaZapisa  = await db.FinProjekti
                                        .Include(x => x.Partner)
                                        .Include(x => x.Valuta)
                                        .OrderByDescending(x => x.Aktivan)
                                        .ThenBy(x => x.Sifra)
                                        .AsNoTracking()
                                        .ToListAsync();

                    mxgMain.DataSource = listaZapisa;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRow;

                    // With no rows there is nothing to edit or delete.
                    if (listaZapisa != null && listaZapisa.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                }

                // This must run after the row-count step above; otherwise that step would
                // re-enable Delete for a user without write rights. Edit keeps the state that step
                // gave it.
                if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
            }
            catch(Exception ex)
            {
                // On failure the loading panel is hidden, the error is logged under the KATALOZI
                // module, a message is shown, and no focus change is attempted.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The data is already loaded at this point, so an error while restoring focus is
            // swallowed and the result is still true.
            try
            {
                if (finProjekti != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, finProjekti.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (finProjekti == null && handle != null)
                {
                    // The delete handler passes the row above the deleted one; deleting the first
                    // row gives -1, which skips the assignment.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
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


        /* ***************** Dodavanje i uređivanje akcije ********  */
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Null opens the dialog for a new record; its event reloads the grid and focuses the
            // saved record.
            frmProjektiAddEdit frmAdd = new frmProjektiAddEdit(null);
            frmAdd.DataUpdatedFinProjekti += frmAdd_DataUpdatedFinProjekti;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            FinProjekti finProjekti = (FinProjekti)mxgvMain.GetFocusedRow();
            if (finProjekti != null)
            {       
                
                frmProjektiAddEdit frmEdit = new frmProjektiAddEdit(finProjekti);
                frmEdit.DataUpdatedFinProjekti += frmEdit_DataUpdatedFinProjekti;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                FinProjekti finProjekti = (FinProjekti)mxgvMain.GetFocusedRow();
                if (finProjekti != null)
                {
                    // The default button is No, so pressing Enter does not confirm the delete.
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle,
                                            buttons: MessageBoxButtons.YesNo,
                                            icon: MessageBoxIcon.Question,
                                            defaultButton: MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Taken before the reload so focus moves to the row that was above the
                        // deleted one.
                        int currentRowHandle = mxgvMain.FocusedRowHandle - 1;

                        using (var db = new ZalnotecDataContext())
                        {
                            // The grid entity is untracked, so the record is fetched again by Id
                            // in this context; if it is already gone, nothing is removed and the
                            // grid is not reloaded.
                            var finProjektiToDelete = db.FinProjekti.Where(x => x.Id == finProjekti.Id).FirstOrDefault();
                            if (finProjektiToDelete != null)
                            {
                                db.FinProjekti.Remove(finProjektiToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisan projekt: ID: " + finProjektiToDelete.Id + " -> Šifra: " + finProjektiToDelete.Sifra);
                                
                                await LoadData(null, currentRowHandle);
                            }
                        }
                    }

                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message that contains both DELETE and REFERENCE, in any case, is
                // reported as a referenced-record error; every other update error gets the generic
                // dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }

        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // These are cleared before LoadData captures and restores them, so a refresh resets
            // the view instead of keeping it.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            /* ovom logikom onemogućujemo da se dogodi edit block-a na nepodatkovnom redu (cursor miša je na radu koji je prazan po dužini pored svih stvarnih podataka), ili da se otvori edit, a da nema izabranog reda */
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);

            // Only a data cell or row indicator counts, so double-clicking empty space, headers or
            // the filter row does not open the editor.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            int handle = e.RowHandle;

            // Negative handles, such as the auto-filter row, are skipped.
            if (handle >= 0)
            {
                // Convert.ToBoolean returns false for a null value, so rows with a null Aktivan
                // are colored as well.
                if (Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = mxgvMain.CalcHitInfo(e.Location);

            // The menu opens only for data rows, at the current cursor position.
            if (info.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FinProjekti finProjekti = (FinProjekti)mxgvMain.GetFocusedRow();
            // Read from whichever column currently has focus.
            object cValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (finProjekti == null)
            {
                return;
            }

            /* Copy cvallue */
            if (finProjekti != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null value clears the clipboard, so a stale copied value is not left
                // behind.
                if (cValue != null && cValue.ToString().Length > 0)
                {
                    Clipboard.SetText(cValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }

        }


        private async void frmAdd_DataUpdatedFinProjekti(object sender, FinProjekti e)
        {
            // The record is logged, then reloaded so the grid shows and focuses it.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodan projekt: ID: " + e.Id + " -> Naziv: " + e.Sifra);
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedFinProjekti(object sender, FinProjekti e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažuriran projekt: ID: " + e.Id + " -> šifra: " + e.Sifra);
            // The grid reloads and focuses the edited record by Id.
            await LoadData(e, null);
        }


        private void OnDataSelectedFinProjekti(FinProjekti mFinProjekti)
        {
            // Does nothing when there are no subscribers.
            DataSelectedFinProjekti?.Invoke(this, mFinProjekti);
        }
    }
}
