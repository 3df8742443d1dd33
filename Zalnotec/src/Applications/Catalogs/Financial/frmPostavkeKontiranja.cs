/*
 * Lists the posting-setting rows of the single posting rule passed to the constructor and lets the
 * user add, delete, refresh and copy cell values. LoadData is the one path that reads the
 * database: it rebinds the grid while keeping the find text, filter and scroll position, sets
 * button states from the row count and the user's rights, then refocuses a row by Id or by row
 * handle. Shown must read the user's rights before the first load. Activated reloads only after
 * that first load succeeded in MDI mode. The add dialog and the delete action both end in another
 * LoadData call.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Settings.Global;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Models.Custom.BelveRen;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmPostavkeKontiranja : XtraForm
    {
        /// <summary>
        /// Starts as a default UserRights and is replaced in Shown; LoadData reads isReadAllowed,
        /// isWriteAllowed and isProgramInReadOnlyMode from it, so a load before Shown uses the
        /// default values.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load, and only when the Form.IsMdiChild property is
        /// true, not the constructor argument; it gates the reload in Activated.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        // Parameters
        private readonly Boolean isMdiChild;
        /// <summary>
        /// Its Id filters the query in LoadData, and it is handed on to the add dialog.
        /// </summary>
        private readonly KnjizenjePravilo selKnjizenjePravilo;
        // Custom Events
        public event EventHandler<PravilaKnjizenja_PostavkeKontiranja>? DataSelectedPostavkeKontiranja;

        /// <summary>
        /// selKnjizenjePravilo and its Naziv are dereferenced for the window title, so the caller
        /// must pass a rule with a name.
        /// </summary>
        public frmPostavkeKontiranja(Boolean isMdiChild, KnjizenjePravilo selKnjizenjePravilo)
        {
            InitializeComponent();
            this.mxgMain.mxUID = "83ca6b00-988e-4ecd-89d1-93ac2e8d505c";

            this.Text += " - " + selKnjizenjePravilo.Naziv.ToString().Trim();
            if (!isMdiChild)
            {
                try
                {
                    // The window size is a fraction of the monitor's working area, taken from the
                    // two static scale factors; if anything throws, the empty catch leaves the
                    // designer size and the CenterParent start position.
                    Screen monitor = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(monitor.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(monitor.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Example: on a working area of 1920x1040 at origin 0,0 the window is 1536x832
                    // and sits at Left 192, Top 104.
                    this.Top = monitor.WorkingArea.Top + (monitor.WorkingArea.Height - this.Height) / 2;
                    this.Left = monitor.WorkingArea.Left + (monitor.WorkingArea.Width - this.Width) / 2;
                }
                catch { }
                // The accept button is shown only when the form runs as a standalone window and is
                // hidden in MDI mode.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else { this.mxbtnAcceptSelection.Visible = false; }
            // Forces the grid to finish initializing now, so its view and columns exist before the
            // first LoadData binds data.
            this.mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
            this.selKnjizenjePravilo = selKnjizenjePravilo;
        }
        private async void frmPostavkeKontiranja_Shown(object sender, EventArgs e)
        {
            // Rights must be read here before LoadData, which returns false at once when reading
            // is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            // isOpenedInMdiChildMode stays false if the load failed or was refused, so Activated
            // then never reloads.
            if (await LoadData(null)) if (this.IsMdiChild) { isOpenedInMdiChildMode = true; }
        }
        private async void frmPostavkeKontiranja_Activated(object sender, EventArgs e)
        {
            // Each reactivation reloads the data and refocuses the previously focused row by its
            // Id, or reloads without refocusing when no row was focused.
            if (isOpenedInMdiChildMode)
            {
                PravilaKnjizenja_PostavkeKontiranja? selRow = (PravilaKnjizenja_PostavkeKontiranja)this.mxgvMain.GetFocusedRow();
                if (selRow != null) { await LoadData(selRow); }
                else { await LoadData(null); }
            }
        }
        private void frmPostavkeKontiranja_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts match the button captions. Insert and Delete respect the buttons'
            // Enabled state and F5 always refreshes. Delete is ignored while a text box has focus,
            // so the key edits text instead of deleting a record.
            if (e.KeyCode == Keys.Insert) { if (this.mxbtnAdd.Enabled) { this.mxbtnAdd_Click(sender, e); } }
            else if (e.KeyCode == Keys.F5) { this.mxbtnRefresh_Click(sender, e); }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase)) { if (this.mxbtnDelete.Enabled) { this.mxbtnDelete_Click(sender, e); } }
        }
        /// <summary>
        /// Returns false when reading is not allowed or the query fails, and true otherwise. handle
        /// is used only when postavkeKontiranja is null.
        /// </summary>
        private async Task<Boolean> LoadData(PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja, Int32? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed) { return false; }
                this.mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Scroll position, find text and filter are saved before the DataSource is
                    // replaced and written back afterwards, so a reload keeps the user's view.
                    Int32 topRowIndex = this.mxgvMain.TopRowIndex;
                    var currentFindString = this.mxgvMain.FindFilterText;
                    var currentFilterString = this.mxgvMain.ActiveFilterString;
                    // Keeps the rule's rows that have no tax category and are not tax breakdown
                    // items. Analytical accounts come first, and within each group the highest Id
                    // comes first. AsNoTracking suits rows that outlive the disposed context.
                    var data = await db.PravilaKnjizenja_PostavkeKontiranja
                        .Where(x => x.PraviloKnjizenjaId == selKnjizenjePravilo.Id &&
                        x.KategorijaPorezaId == null &&
                        x.StavkaRazradePoreza.Value == false)
                         .Include(x => x.PozicijaPDV)
                        .Include(x => x.PraviloKnjizenja)
                        .Include(x => x.MjestoTroska)
                    .Include(x => x.KontniPlan)
                    .Include(x => x.KnjizenjePraviloVarijabla)
                    .Include(x => x.KategorijaPoreza)
                    .OrderByDescending(x => x.KontniPlan.Analiticki)
                    .ThenByDescending(x => x.Id)
                     .AsNoTracking()
                    .ToListAsync();
                    mxgMain.DataSource = data;

                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowIndex;
                    // Edit and Delete are enabled only when at least one row was loaded.
                    if (data != null && data.Count > 0)
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                }
                // This runs after the row-count step, so missing write rights or read-only mode
                // disable Add and Delete even when rows exist; Edit is not touched here.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
                if (this.mxgvMain.LoadingPanelVisible) { this.mxgvMain.HideLoadingPanel(); }
            }
            catch (Exception ex)
            {
                // Returning false here keeps Shown from switching on MDI reloads.
                if (this.mxgvMain.LoadingPanelVisible) { this.mxgvMain.HideLoadingPanel(); }
                LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, ex);
                _ = XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Locate record by ID if user edited or added new record
                if (postavkeKontiranja != null)
                {
                    // Focuses the reloaded row whose Id matches the added or edited record, using
                    // the hidden Id column.
                    Int32 focusedRowHandle = this.mxgvMain.LocateByValue(this.colId.FieldName, postavkeKontiranja.Id);
                    this.mxgvMain.FocusedRowHandle = focusedRowHandle;
                    return true;
                }
                else if (postavkeKontiranja == null && handle != null)
                {
                    // A negative handle is skipped. For example, deleting the row at handle 0
                    // passes -1, and the grid keeps its own default focus.
                    if (handle >= 0) { this.mxgvMain.FocusedRowHandle = (Int32)handle; }
                    return true;
                }
                else { return true; }
            }
            catch { return true; }
        }
        #region ToolBar Methods
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog is modal, but the reload happens through the
            // DataUpdatedPostavkeKontiranja handler and not after ShowDialog returns.
            var frm = new frmRazradaPorezaStavkeAddEdit(null, this.selKnjizenjePravilo, true);
            frm.DataUpdatedPostavkeKontiranja += frmAdd_DataUpdatedPostavkeKontiranja;
            frm.ShowDialog();
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PravilaKnjizenja_PostavkeKontiranja? postavkeKontiranja = (PravilaKnjizenja_PostavkeKontiranja)this.mxgvMain.GetFocusedRow();
                if (postavkeKontiranja != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is captured before the reload and decremented after the
                        // delete, so focus lands on the row above: deleting the row at handle 5
                        // focuses handle 4.
                        Int32 focusedRowHandle = this.mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The grid rows are untracked, so the entity is fetched again by Id in
                            // this context before Remove.
                            var postavkeKontiranjaToDelete = db.PravilaKnjizenja_PostavkeKontiranja.Where(x => x.Id == postavkeKontiranja.Id).FirstOrDefault();
                            if (postavkeKontiranjaToDelete != null)
                            {
                                db.PravilaKnjizenja_PostavkeKontiranja.Remove(postavkeKontiranjaToDelete);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana razrada poreza: ID: {postavkeKontiranjaToDelete.Id} -> Pravilo knjiženja ID: {postavkeKontiranjaToDelete.PraviloKnjizenjaId}");
                                focusedRowHandle--;
                                await LoadData(null, handle: focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A DbUpdateException whose inner message contains both DELETE and REFERENCE, in
                // any letter case, is shown as a referenced-record message; any other database
                // error gets the generic dialog.
                if (dbEx.InnerException != null &&
                    dbEx.InnerException.Message.ToUpper().Contains("DELETE") &&
                    dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    _ = XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else { ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx, false); }
            }
            catch (Exception ex) { ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false); }

        }
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll, find and filter first means that the values LoadData saves and
            // restores are empty, so Refresh fully resets the view, unlike the reload in
            // Activated.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }
        #endregion ToolBar Methods

        #region Grid Methods
        /// <summary>
        /// Rows whose Aktivan value converts to false get the critical skin color, and a null value
        /// also converts to false. The RowHandle &gt;= 0 test skips rows with negative handles,
        /// such as the auto-filter row.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Oboji red u crvenu
            if (e.RowHandle >= 0 && !Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The popup opens only for a right-click on a data row, not on headers, the find
                // panel or the filter row.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = this.mxgvMain.CalcHitInfo(e.Location);
                if (info.InDataRow)
                {
                    this.popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PravilaKnjizenja_PostavkeKontiranja? selRow = (PravilaKnjizenja_PostavkeKontiranja)this.mxgvMain.GetFocusedRow();
            // The copied value comes from the focused column of the focused row. Only the copy
            // item of the grid popup acts, and a null or empty value clears the clipboard instead
            // of leaving older text there.
            var selValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (selRow == null) { return; }
            if (selRow != null)
            {
                if (e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
                {
                    if (selValue != null && selValue.ToString().Length > 0) { Clipboard.SetText(selValue.ToString()); }
                    else { Clipboard.Clear(); }
                }
            }
        }
        #endregion Grid Methods

        #region Custom Methods
        /// <summary>
        /// Logs the added record and reloads the grid with focus on it.
        /// </summary>
        private async void frmAdd_DataUpdatedPostavkeKontiranja(object? sender, PravilaKnjizenja_PostavkeKontiranja e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana postavka kontiranja: ID: {e.Id} ");
            await LoadData(e);
        }
        /// <summary>
        /// Logs the edited record and reloads the grid with focus on it.
        /// </summary>
        private async void frmEdit_DataUpdatedPostavkeKontiranja(object? sender, PravilaKnjizenja_PostavkeKontiranja e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana postavka kontiranja: ID: {e.Id}");
            await LoadData(e);
        }
        #endregion Custom Methods

        #region Custom Helper Methods
        /// <summary>
        /// Raises DataSelectedPostavkeKontiranja with the given row; with no subscribers the
        /// null-conditional call does nothing.
        /// </summary>
        private void OnDataSelectedPostavkeKontiranja(PravilaKnjizenja_PostavkeKontiranja mPostavkeKontiranja)
        {
            DataSelectedPostavkeKontiranja?.Invoke(this, mPostavkeKontiranja);
        }
        #endregion Custom Helper Methods
    }
}
