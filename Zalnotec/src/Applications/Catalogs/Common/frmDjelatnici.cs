/*
 * Shows employees (Djelatnik records) in a read-only grid and runs add, edit, delete, refresh and
 * info actions from buttons, keyboard shortcuts, double-click and a right-click menu. Every path
 * reaches the data through LoadData. LoadData reads all employees with their organisational unit
 * and cost centre and binds them to the grid, keeping the user's find text, filter and scroll
 * position. It then focuses a given employee or row handle. The rights fetched in the Shown
 * handler decide whether LoadData reads at all and whether add and delete stay enabled. Add and
 * edit open a modal dialog whose DataUpdatedDjelatnik event reloads the grid focused on the saved
 * employee, while delete works in its own context and refocuses the row above.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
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
using Zalnotec.Settings;
using Zalnotec.Settings.Global;

#pragma warning disable CS0109
namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmDjelatnici : XtraForm
    {
        /// <summary>
        /// The Shown handler replaces this before the first load. LoadData returns false without
        /// loading while isReadAllowed is false, and the read-only and write flags decide whether
        /// add and delete stay enabled.
        /// </summary>
        private UserRights userRights = new();
        /// <summary>
        /// When true, each activation of the form reloads the grid and keeps the focused employee.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        private readonly bool isMdiChild = false;
        /// <summary>
        /// The flag decides positioning. A standalone form is resized and centred on the screen
        /// that holds it, while an MDI child keeps its designer size.
        /// </summary>
        public frmDjelatnici(bool isMdiChild)
        {
            InitializeComponent();
            // Set after InitializeComponent, because the designer assigns an empty value to this
            // property.
            mxgMain.mxUID = "8be37b31-c3c4-4bb5-9c75-4c63cb52f84a";
            // Positioning the form correctly
            if (!isMdiChild)
            {
                try
                {
                    // For a standalone window the form takes 80% of the working area. Example: on
                    // a 1920x1040 area at 0,0 it is 1536x832, centred at Left 192, Top 104. Any
                    // failure here keeps the designer size.
                    var screen = Screen.FromControl(this);
                    // Convert.ToInt32 rounds the scaled size to the nearest integer, and halves go
                    // to the even value.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - Height) / 2;
                    Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - Width) / 2;
                }
                catch
                {
                }
            }
            // A readonly field can only be assigned in the constructor, so it is stored here after
            // positioning.
            this.isMdiChild = isMdiChild;
        }
        #region Events
        private async void frmDjelatnici_Shown(object sender, EventArgs e)
        {
            // Rights must be fetched before the first LoadData, otherwise the read check would
            // test the default object. The string is the key passed to the rights check.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            await LoadData(null, null);
        }
        private async void frmDjelatnici_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused employee is passed rather than its row handle because LoadData finds
                // it again by Id after rebinding, when the handles may point at other rows.
                Djelatnik? selected_row = (Djelatnik?)mxgvMain.GetFocusedRow();
                if (selected_row != null)
                {
                    await LoadData(selected_row, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }
        /// <summary>
        /// Each shortcut matches a button caption and only fires while that button is enabled, so
        /// rights and the empty-list state govern the keys too. KeyPreview is set in the designer,
        /// so the form sees these keys before the focused control does.
        /// </summary>
        private void frmDjelatnici_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            if (e.KeyCode == Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
            if (e.KeyCode == Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
            // Delete is ignored while a TextBoxBase has focus, so the key still edits text there
            // instead of deleting an employee.
            if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Metoda zadužena za učitavanje podataka u mxgMain. 
        /// </summary>
        /// <param name="djelatnik">Ukoliko se šalje djelatnik, isti se fokusira nakon što se podaci učitaju u mxgMain.</param>
        /// <param name="handle">U mxgMain se fokusira red sa proslijeđenim handle-om.</param>
        /// <returns><b>bool</b></returns>
        private async Task<bool> LoadData(Djelatnik? djelatnik, int? handle)
        {
            try
            {
                // Returning here leaves the grid and buttons untouched, so the buttons keep their
                // designer state.
                if (!userRights.isReadAllowed)
                {
                    return false;
                }
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The view state is captured before rebinding and restored right after it, so
                    // a reload does not lose the user's search, filter or scroll position.
                    int currentTopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Sorting puts active records first (true comes before false when descending),
                    // then employees still in employment, then surnames A to Z. For example, an
                    // inactive employee named Anić sorts below every active one. AsNoTracking
                    // means these objects are not attached to any context, which is why delete
                    // loads the record again.
                    List<Djelatnik>? djelatnici = await db.Djelatnik.Include(x => x.OrganizacijskaJedinica)
                        .Include(x => x.MjestoTroska)
                        .OrderByDescending(x => x.Aktivan)
                        .ThenByDescending(x => x.AktivanDjelatnik)
                        .ThenBy(x => x.Prezime)
                        .AsNoTracking().ToListAsync();

                    mxgMain.DataSource = djelatnici;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // An empty list disables edit and delete because there is no row for them to
                    // act on.
                    if (djelatnici != null && djelatnici.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                    // This runs after the empty-list check, so missing write rights override it
                    // for add and delete. Edit is not changed here.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }

                    if (mxgvMain.LoadingPanelVisible)
                    {
                        mxgvMain.HideLoadingPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged under KATALOZI and the user is told, and the
                // focus step is skipped by returning false.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The focus step has its own try. Any failure here is swallowed and true is still
            // returned, because the data did load.
            try
            {
                if (djelatnik != null)
                {
                    // The search uses the Id field (the OIB column), so the saved employee is
                    // found wherever the sort puts it.
                    int handleFind = mxgvMain.LocateByValue(colId.FieldName, djelatnik.Id);
                    mxgvMain.FocusedRowHandle = handleFind;
                    return true;
                }
                else if (djelatnik == null && handle != null)
                {
                    // Negative handles are skipped. For example, deleting the row at handle 0
                    // passes -1, and focus is left to the grid.
                    if (handle.Value >= 0)
                    {
                        mxgvMain.FocusedRowHandle = handle.Value;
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
        #endregion
        #region EventHandlers
        /// <summary>
        /// Metoda zadužena za promjenu boje teksta u redu tabele ovisno o tome jesu li ili nisu podaci u zadanom redu aktivni ili neaktivni.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only data rows have non-negative handles, so group and other special rows keep their
            // default look.
            if (e.RowHandle >= 0)
            {
                bool aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));
                // Convert.ToBoolean returns false for a null cell, so a missing value counts as
                // inactive.
                if (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "AktivanDjelatnik")))
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
                }
                // This is checked after the employment flag, so Critical wins. For example, a row
                // with Aktivan false and AktivanDjelatnik false is shown in the Critical colour,
                // not Warning.
                if (!aktivan)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }
        #endregion
        #region Buttons
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmDjelatniciAddEdit frmAdd = new frmDjelatniciAddEdit(null);
            // The handler is attached before ShowDialog because the modal call blocks until the
            // dialog closes, and the dialog may raise the event while it is open.
            frmAdd.DataUpdatedDjelatnik += frmAdd_DataUpdatedDjelatnik;
            frmAdd.ShowDialog();
        }
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no row is focused, and the check below then does
            // nothing.
            Djelatnik djelatnik = (Djelatnik)mxgvMain.GetFocusedRow();
            if (djelatnik != null)
            {
                frmDjelatniciAddEdit frmEdit = new frmDjelatniciAddEdit(djelatnik);
                frmEdit.DataUpdatedDjelatnik += frmEdit_DataUpdatedDjelatnik;
                frmEdit.ShowDialog();
            }
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Djelatnik? djelatnik = (Djelatnik?)mxgvMain.GetFocusedRow();
                if (djelatnik != null)
                {
                    // No is the default button, so pressing Enter by accident does not delete.
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is read before the reload, because rebinding may change which
                        // row is focused.
                        int handle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The grid rows are untracked, so the record is loaded again in this
                            // context, where Remove can track it.
                            Djelatnik? djelatnikZaBrisanje = db.Djelatnik.Where(x => x.Id == djelatnik.Id).FirstOrDefault();
                            if (djelatnikZaBrisanje != null)
                            {
                                db.Djelatnik.Remove(djelatnikZaBrisanje);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisan djelatnik: OIB: " + djelatnikZaBrisanje.Id + " -> Ime i prezime: " + djelatnik.Ime + " " + djelatnik.Prezime);
                                // Focus moves to the row above the deleted one. For example,
                                // deleting handle 5 refocuses handle 4 in the reloaded list.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbe)
            {
                // A delete blocked by a referencing record is spotted by the inner message
                // containing both DELETE and REFERENCE in any case. The user then sees a specific
                // message instead of the generic error dialog.
                if (dbe.InnerException != null && dbe.InnerException.Message.ToUpper().Contains("DELETE") && dbe.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbe);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike other reloads, refresh clears the scroll position, find text and filter
            // first, so LoadData restores empty state and shows the full list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }
        private void mxbtnDjelanikInfo_Click(object sender, EventArgs e)
        {
            Djelatnik? djelatnik = (Djelatnik?)mxgvMain.GetFocusedRow();
            if (djelatnik != null)
            {
                frmDjelatnikInformacije frm = new(false, djelatnik);
                frm.ShowDialog();
            }
        }
        #endregion
        #region GridControl Events
        /// <summary>
        /// Double-clicking a row, or the empty area below the rows, edits the focused row. Clicks
        /// on headers, the filter row or the find panel do nothing.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.EmptyRow)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Only a right-click inside a data row opens the menu, which appears at the cursor's
        /// screen position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(e.Location);
            if (info.InDataRow)
                popGridMenu.ShowPopup(MousePosition);
        }
        #endregion
        #region PopupGrid Events
        /// <summary>
        /// BarManager raises this for every item. The focused employee and the focused cell value
        /// are both read before anything else.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            Djelatnik? djelatnik = (Djelatnik?)mxgvMain.GetFocusedRow();
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (djelatnik == null)
                return;
            // The LinkedObject check limits this to items clicked from popGridMenu, and the items
            // are matched by Name.
            if (djelatnik != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnEmployeeInfo.Name)
                {
                    mxbtnDjelanikInfo_Click(sender, e);
                    return;
                }
                if (e.Item.Name == bbtnCopy.Name)
                {
                    // A null or empty cell clears the clipboard, so a later paste does not insert
                    // an older value.
                    if (value != null && value.ToString().Length > 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(value.ToString());
                    }
                    else
                    {
                        System.Windows.Forms.Clipboard.Clear();
                    }
                }
            }
        }
        #endregion
        #region Subform events
        /// <summary>
        /// The new employee is logged and then focused after the reload, found by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnik(object? sender, Djelatnik e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodan novi djelanik: OIB: " + e.Id + " -> Ime i prezime: " + e.Ime + " " + e.Prezime);
            await LoadData(e, null);
        }

        /// <summary>
        /// Same as for add, but logged as an update, and the edited employee is refocused wherever
        /// the new sort places it.
        /// </summary>
        private async void frmEdit_DataUpdatedDjelatnik(object? sender, Djelatnik e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažuriran djelatnik: OIB: " + e.Id + " -> Ime i prezime: " + e.Ime + " " + e.Prezime);
            await LoadData(e, null);
        }
        #endregion
    }
}
#pragma warning restore
