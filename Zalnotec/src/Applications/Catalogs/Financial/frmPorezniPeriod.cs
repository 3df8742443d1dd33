/*
 * Shows the tax period records whose start date falls in the year picked in the lookup, in a
 * read-only grid where closed periods are coloured, and lets the user add, edit, delete, refresh
 * and copy a cell value from a right-click menu. On Shown, user rights are loaded first, then the
 * year list is filled, which selects a year and reloads the grid through the lookup's change
 * handler, then LoadData runs again. Add and edit go through a modal frmPorezniPeriodAddEdit
 * dialog whose update event brings control back here to log the change, reload and reselect the
 * year. When the form is an MDI child and its first load succeeded, every activation reloads the
 * grid while keeping the focused record.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Handlers;
using Zalnotec.Settings.Global;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Localization;
using Zalnotec.Enums.Modules;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPorezniPeriod : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as a default instance and is replaced on Shown, so LoadData depends on Shown
        /// having run before it can see the real read and write permissions.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Raised only through OnDataSelectedZakljucenjePoreznogPerioda, with the record passed to
        /// that method as the event data.
        /// </summary>
        public event EventHandler<ZakljucenjePoreznogPerioda> DataSelectedZakljucenjePoreznogPerioda;
        /// <summary>
        /// Set once on Shown, and only when the first LoadData returned true and the form's
        /// IsMdiChild property is true; the Activated handler reloads only while this is set.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        readonly bool isMdiChild;

        public frmPorezniPeriod(bool isMdiChild)
        {
            InitializeComponent();
            mxgMain.mxUID = "b7c4d1e9-3f2a-4b8c-9d6e-5c1a2b3e4f7a";

            // When standalone, the window is sized as a fraction of the current screen's working
            // area, e.g. a working area at top 0 with height 1040 gives Top = 1040 / 4 = 260; any
            // failure keeps the designer size and position.
            if (!isMdiChild)
            {
                try
                {
                    System.Windows.Forms.Screen myScreen = System.Windows.Forms.Screen.FromControl(this);

                    this.Width = System.Convert.ToInt32(myScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = System.Convert.ToInt32(myScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (myScreen.WorkingArea.Top + myScreen.WorkingArea.Height) / 4;
                    this.Left = (myScreen.WorkingArea.Left + myScreen.WorkingArea.Width) / 4;
                }
                catch { }

                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Makes the grid finish its initialization in the constructor, before Shown binds data
            // to it.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        private async void frmPorezniPeriod_Shown(object sender, EventArgs e)
        {
            // Rights are checked here rather than in the constructor, so every LoadData before
            // this point returns false without touching the grid.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Passing -1 makes the lookup select the current year, or the latest year that has
            // data if the current one has none.
            await FillYearsForLookUpEdit(-1);

            if (await LoadData(null) && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmPorezniPeriod_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused record is captured before reloading so LoadData can put focus back
                // on it by Id; with no focused row the grid reloads without refocusing.
                ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda = (ZakljucenjePoreznogPerioda)mxgvMain.GetFocusedRow();

                if (zakljucenjePoreznogPerioda != null)
                {
                    await LoadData(zakljucenjePoreznogPerioda);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control; Insert and
        /// Delete also check the button's Enabled state, so shortcuts obey the same rights that
        /// LoadData applies to the buttons.
        /// </summary>
        private void frmPorezniPeriod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Ovim omogućavamo prečac za određenu akciju u zavisnosti od pritisnute tipke na tastaturi
            if (e.KeyCode == System.Windows.Forms.Keys.Insert && mxbtnAdd.Enabled)
            {
                //Dodaj
                mxbtnAdd_Click(sender, e);
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                //Uređi
                mxbtnEdit_Click(sender, e);
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                //Osvježi
                mxbtnRefresh_Click(sender, e);
                return;
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                //Brisanje
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
                return;
            }
        }

        /// <summary>
        /// Runs in two phases: the first queries and binds data and returns false when reading is
        /// not allowed or on any error (after showing a message), and the second sets focus and
        /// returns true even if focusing throws.
        /// </summary>
        private async Task<bool> LoadData(ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda = null, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();

                using (var db = new ZalnotecDataContext())
                {
                    // Cuvanje pogleda da se nakon refresha vrati nazad na ovaj pogled
                    int viewTopRowIndex = mxgvMain.TopRowIndex;
                    // Find text, filter and scroll position are saved because rebinding the
                    // DataSource resets them.
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    //Cuvanje pogleda da se nakon refresha vrati nazad na ovaj pogled

                    int odabranaGodina = Convert.ToInt32(mxlueGodine.EditValue);

                    // Open periods come first, since descending order on a bool puts true first,
                    // then newest start dates; AsNoTracking is used because the context is
                    // disposed right after binding. A null year edit value converts to 0, which
                    // matches no rows.
                    List<ZakljucenjePoreznogPerioda> zakljucenjePoreznihPerioda = await db.ZakljucenjePoreznogPerioda
                                    .Where(x => x.OdDatuma.Year == odabranaGodina)
                                    .OrderByDescending(x => x.Aktivan)
                                    .ThenByDescending(x => x.OdDatuma)
                                    .AsNoTracking()
                                    .ToListAsync();

                    mxgMain.DataSource = zakljucenjePoreznihPerioda;

                    // Vracamo nazad na taj pogled da se ne zbune korisnici
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = viewTopRowIndex;
                    // Vracamo nazad na taj pogled da se ne zbune korisnici

                    if (zakljucenjePoreznihPerioda != null && zakljucenjePoreznihPerioda.Count <= 0)
                    {
                        // With no rows, Edit and Delete are disabled; with any rows they are
                        // re-enabled, and the rights check below can disable Delete again.
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                }

                // Read-only mode or a missing write permission disables Add and Delete after the
                // row-count logic, so rights always win; Edit is not changed here.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception e)
            {
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, e);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError
                  + "" + Environment.NewLine
                  + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // The hidden loading panel and the message are shown before returning false, so
                // callers only need the result.
                return false;
            }

            try
            {
                if (zakljucenjePoreznogPerioda != null)
                {
                    // Focus follows the record's Id rather than its row index, so it survives the
                    // new sort order and filter.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, zakljucenjePoreznogPerioda.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (zakljucenjePoreznogPerioda == null && handle != null)
                {
                    //Postavljanja fokusa na odabrani red poslije refresh-a
                    if (handle >= 0)
                    {
                        // A negative handle, e.g. 0 - 1 = -1 after deleting the first row, is
                        // skipped and focus is left where the grid puts it.
                        mxgvMain.FocusedRowHandle = (int)handle;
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

        private async Task<bool> FillYearsForLookUpEdit(int addedYear = -1)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {
                    int currentYear = DateTime.Now.Year;

                    // Years come from the start dates of all records, distinct and newest first,
                    // so First() below gives the latest year.
                    List<int> yearListAll = await db.ZakljucenjePoreznogPerioda
                        .Select(x => x.OdDatuma.Year)
                        .Distinct()
                        .OrderByDescending(x => x)
                        .ToListAsync();

                    // An empty table still yields one choice, the current year, so the lookup
                    // always has a value to select.
                    if (yearListAll.Count <= 0)
                    {
                        yearListAll.Add(currentYear);
                    }

                    // Setting EditValue below fires mxlueGodine_EditValueChanged and reloads the
                    // grid whenever the value actually changes.
                    mxlueGodine.Properties.DataSource = yearListAll;

                    if (addedYear == -1)
                    {
                        if (yearListAll.Contains(currentYear))
                        {
                            mxlueGodine.EditValue = currentYear;
                        }
                        else
                        {
                            mxlueGodine.EditValue = yearListAll.First();
                        }
                    }
                    else
                    {
                        mxlueGodine.EditValue = addedYear;
                    }
                }

                return true;
            }
            catch
            {
                // Errors are swallowed; the lookup keeps whatever DataSource and value it had.
                return false;
            }
        }

        #region Dugmad za kontrolu grida

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null record opens the dialog for a new entry; changes come back through the update
            // event, not through the dialog result.
            frmPorezniPeriodAddEdit frmPorezniPeriodAddEdit = new frmPorezniPeriodAddEdit(null);
            frmPorezniPeriodAddEdit.DataUpdatedZakljucenjePoreznogPerioda += frmAdd_DataUpdatedZakljucenjePoreznogPerioda;
            frmPorezniPeriodAddEdit.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Without a focused row nothing opens, which also covers F2 and double-click on an
            // empty grid.
            ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda = (ZakljucenjePoreznogPerioda)mxgvMain.GetFocusedRow();

            if (zakljucenjePoreznogPerioda != null)
            {
                frmPorezniPeriodAddEdit frmPorezniPeriodAddEdit = new frmPorezniPeriodAddEdit(zakljucenjePoreznogPerioda);
                frmPorezniPeriodAddEdit.DataUpdatedZakljucenjePoreznogPerioda += frmEdit_DataUpdatedZakljucenjePoreznogPerioda;
                frmPorezniPeriodAddEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda = (ZakljucenjePoreznogPerioda)mxgvMain.GetFocusedRow();

                if (zakljucenjePoreznogPerioda != null)
                {
                    // The second button (No) is the default, so pressing Enter does not delete.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The handle is kept before reloading so focus can move to the row above
                        // the deleted one, e.g. deleting handle 3 focuses handle 2.
                        int rowHandle = mxgvMain.FocusedRowHandle;

                        using (var db = new ZalnotecDataContext())
                        {
                            // The record is loaded again by Id in a fresh context because the grid
                            // holds untracked copies that Remove cannot use.
                            ZakljucenjePoreznogPerioda unosZakljucenjePoreznogPerioda = db.ZakljucenjePoreznogPerioda.Where(x => x.Id == zakljucenjePoreznogPerioda.Id).FirstOrDefault();

                            if (unosZakljucenjePoreznogPerioda != null)
                            {
                                db.ZakljucenjePoreznogPerioda.Remove(unosZakljucenjePoreznogPerioda);

                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisan porezni period: ID: " + unosZakljucenjePoreznogPerioda.Id + " -> Datum od: " + unosZakljucenjePoreznogPerioda.OdDatuma + " - Datum do: " + unosZakljucenjePoreznogPerioda.DoDatuma);

                                // The reload happens only after a successful save; if the record
                                // is already gone nothing is removed and the grid is not
                                // refreshed.
                                rowHandle--;
                                await LoadData(null, rowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // Check for the SQL Foreign Key constraint violation (assuming SQL Server)
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    // A delete blocked by another table's reference gets a specific message; other
                    // database errors fall through to the general error dialog.
                    XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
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

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // View state is cleared first because LoadData saves and restores find text, filter
            // and scroll position, which would otherwise bring the old state back.
            mxgvMain.TopRowIndex = 0;
            // Brisanjem filtera nakon koriscenje Find panela u gridu
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            // The year list is rebuilt and reset to the default year before the final reload, so
            // years added elsewhere show up.
            await FillYearsForLookUpEdit(-1);
            await LoadData();
        }
        #endregion

        #region Helper methods
        private void frmPorezniPeriod_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs args = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(args.Location);
            // Only a hit on a data cell or on the empty area below the rows, with a data row
            // focused (handle above -1), opens editing.
            if (info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles (group and special rows) are skipped; rows whose Aktivan value is
            // false, shown as not open in the first column, are painted in the skin's critical
            // colour.
            if (e.RowHandle >= 0
                 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        /// <summary>Rigth klik menu</summary>
        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            // The menu opens only over a data row and at the screen position of the cursor, not at
            // the grid-relative e.Location.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>Kopiranje vrijednosti ćelije iz kontekstnog menija</summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            ZakljucenjePoreznogPerioda zakljucenjePoreznogPerioda = (ZakljucenjePoreznogPerioda)mxgvMain.GetFocusedRow();
            // The value is read from the focused column, i.e. the cell that was clicked, since a
            // grid click moves focus before the menu opens.
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (zakljucenjePoreznogPerioda == null)
            {
                return;
            }

            // Only the copy item clicked from popGridMenu copies; any other bar item click does
            // nothing.
            if (zakljucenjePoreznogPerioda != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(cellValue.ToString());
                }
                else
                {
                    // An empty or null value clears the clipboard instead, since Clipboard.SetText
                    // rejects an empty string.
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }
        #endregion
        /// <summary>Event Handler koji se koristi za promjene u sub Formi frmPorezniPeriodAddEdit za Dodavanje</summary>
        private async void frmAdd_DataUpdatedZakljucenjePoreznogPerioda(object sender, ZakljucenjePoreznogPerioda e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodan porezni period: ID: " + e.Id + " -> Datum od: " + e.OdDatuma + " - Datum do: " + e.DoDatuma);

            // LoadData(e) reloads the year still selected and focuses the saved record by Id;
            // FillYearsForLookUpEdit then adds the record's year if new and selects it, which
            // reloads again through the lookup's change handler when that year differs.
            await LoadData(e);
            await FillYearsForLookUpEdit(e.OdDatuma.Year);
        }

        /// <summary>Event Handler koji se koristi za promjene u sub Formi frmPorezniPeriodAddEdit za Uređivanje</summary>
        private async void frmEdit_DataUpdatedZakljucenjePoreznogPerioda(object sender, ZakljucenjePoreznogPerioda e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažurirana porezni period: ID: " + e.Id + " -> Datum od: " + e.OdDatuma + " - Datum do: " + e.DoDatuma);

            // Same order as after adding: refocus within the current year first, then switch the
            // lookup to the edited record's start year.
            await LoadData(e);
            await FillYearsForLookUpEdit(e.OdDatuma.Year);
        }

        private void OnDataSelectedZakljucenjePoreznogPerioda(ZakljucenjePoreznogPerioda mZakljucenjePoreznogPerioda)
        {
            DataSelectedZakljucenjePoreznogPerioda?.Invoke(this, mZakljucenjePoreznogPerioda);
        }

        private async void mxlueGodine_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every change of the year, including the ones FillYearsForLookUpEdit makes in
            // code, and reloads without keeping focus on a specific record.
            await LoadData();
        }
    }
}
