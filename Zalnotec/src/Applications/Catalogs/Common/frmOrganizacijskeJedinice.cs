/*
 * Shows every organisational unit from the database in a read-only grid and lets the user add,
 * edit, delete, refresh and copy cell values; with the constructor flag false it also acts as a
 * picker that hands one unit back to its caller. On Shown the user's rights are read and LoadData
 * fills the grid. Add and edit dialogs report a saved unit through an event, and the handler logs
 * it and reloads with that unit focused. Delete reloads with a row handle, and Activated reloads
 * while the MDI-child flag is set. LoadData and the button, key and grid handlers share userRights
 * and the Add, Edit and Delete buttons' enabled state.
 */
using System;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using DevExpress.XtraEditors;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Handlers;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Enums.Modules;
using Zalnotec.Settings.Global;
using System.Collections.Generic;

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Catalog of organisational units. With isMdiChild false it works as a picker: the Accept
    /// button, Enter and Escape are active, and the chosen unit is handed back through
    /// DataSelectedOrganizacijskaJedinica.
    /// </summary>
    public class frmOrganizacijskeJedinice : DevExpress.XtraEditors.XtraForm
    {
        #region Fields
        /// <summary>
        /// Starts as a default object and is replaced in Shown by the rights checked for the
        /// current user level; LoadData reads its read, write and read-only flags on every call.
        /// </summary>
        Models.Custom.BelveRen.UserRights userRights;
        /// <summary>
        /// False until the first successful load as an MDI child; Activated reloads only while this
        /// is true.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag kept separately from the Form's IsMdiChild property; KeyDown uses it to
        /// enable Enter and Escape in picker mode.
        /// </summary>
        private readonly bool isMdiChild;
        #endregion

        #region Designer Fields
        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colSifra;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colOsnovna;
        private Zalnotec.myControls.myGridControlPanel myGcpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        #endregion

        #region Events
        /// <summary>
        /// Raised with the focused unit when a selection is accepted, just before the form closes.
        /// </summary>
        public event EventHandler<OrganizacijskaJedinica> DataSelectedOrganizacijskaJedinica;
        #endregion

        /// <summary>
        /// Pass false to open the form as a picker dialog or true to host it as an MDI child; the
        /// flag decides window sizing and whether the Accept button is shown.
        /// </summary>
        public frmOrganizacijskeJedinice(bool isMdiChild)
        {
            //New BelveRen user rights
            userRights = new Models.Custom.BelveRen.UserRights();

            InitializeComponent();
            mxgMain.mxUID = "6cd762f3-de94-438b-ace1-037f138ca9ae";

            if (!isMdiChild)
            {
                try
                {
                    // The window is sized to 80% of the screen's working area. For a 1920×1040
                    // area at origin it is 1536×832, placed at Left 192 and Top 104. Any failure
                    // leaves the designer size unchanged.
                    Screen sc = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(sc.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(sc.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = sc.WorkingArea.Top + sc.WorkingArea.Height / 10;
                    this.Left = sc.WorkingArea.Left + sc.WorkingArea.Width / 10;
                }
                catch { /*Do nothing*/ }

                // The Accept button appears only in picker mode; as an MDI child there is nothing
                // to hand a selection back to.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Stored after InitializeComponent, so it is in place before any key or Shown handler
            // can run.
            this.isMdiChild = isMdiChild;
        }

        #region Form Event Handlers
        /// <summary>
        /// IsMdiChild in the condition is the Form property, which is true only when an MdiParent
        /// is set, not the flag passed to the constructor.
        /// </summary>
        private async void frmOrganizacijskeJedinice_Shown(object sender, EventArgs e)
        {
            // Rights are read here before the first load. Without read access LoadData returns
            // false, the grid stays empty and refresh-on-activate is never switched on.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Refresh on activation is switched on only after a successful first load, so
            // Activated does not reload before Shown has finished.
            if (await LoadData(null) && IsMdiChild) isOpenedInMdiChildMode = true;
        }

        /// <summary>
        /// Activated can fire before the Shown load finishes; the flag is still false then, so no
        /// second load starts.
        /// </summary>
        private async void frmOrganizacijskeJedinice_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloading with the focused unit keeps the same unit focused after returning from
                // another window.
                var selectedData = (OrganizacijskaJedinica)mxgvMain.GetFocusedRow();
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
        /// The branches form an else-if chain, so one key press triggers at most one action.
        /// </summary>
        private void frmOrganizacijskeJedinice_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts call the button handlers only while the button is enabled, so rights and
            // empty-list rules apply to the keyboard too. KeyPreview is set so the form sees keys
            // before the grid does.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled == true)
            {
                mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled == true)
            {
                mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled == true)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled == true && !(ActiveControl is TextBoxBase))
            {
                // Skipped while a text box such as the find panel editor has focus, so Delete
                // removes typed text instead of a unit.
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // Enter is not checked against the button state here; the accept handler checks it
                // itself.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                // Escape closes a picker only when the global setting allows it; as an MDI child
                // it does nothing.
                this.Close();
            }

        }
        #endregion

        #region Methods
        /// <summary>
        /// Reloads all units and keeps the user's scroll position, find text and filter. Focus goes
        /// to the given unit if one is passed, otherwise to the given row handle. Returns false
        /// only when read access is missing or the query fails; focusing problems still count as
        /// success.
        /// </summary>
        private async Task<bool> LoadData(OrganizacijskaJedinica organizacijskaJedinica, int? handle = null)
        {
            try
            {
                // A new context is created per call and disposed when loading ends, so rows from
                // different loads are never tracked together.
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {

                    //New BelveRen user rights
                    if (userRights.isReadAllowed == false)
                    {
                        // Returning here leaves whatever the grid already shows untouched, which
                        // is empty on the first load.
                        return false;
                    }

                    // View state is captured before rebinding, because setting DataSource resets
                    // the scroll position and filters.
                    int currentTopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active units come first, then by name. AsNoTracking is used because the
                    // context is disposed right after loading and the rows are only displayed.
                    var organizacijskeJedinice = await db.OrganizacijskaJedinica
                        .Include(x => x.Mjesto)
                        .OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();

                    // Replacing the data source resets the view, so the state captured above is
                    // written back right after.
                    mxgMain.DataSource = organizacijskeJedinice;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    // The top row is restored last, after the find text and filter have settled
                    // which rows are visible.
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // An empty list disables Edit and Delete, and with them their keyboard
                    // shortcuts.
                    if (organizacijskeJedinice != null && organizacijskeJedinice.Count <= 0)
                    {
                        // Every load sets these two buttons again, so the rights check below must
                        // run after this step.
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                    }

                    //New BelveRen user rights
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        // This runs after the row-count check so that read-only or no-write rights
                        // override it. Edit stays enabled and is left to the edit form.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and false stops Shown from enabling refresh on
                // activate.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (organizacijskaJedinica != null)
                {
                    // Every reload creates new row objects, so the unit is found by its Id value,
                    // not by reference.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, organizacijskaJedinica.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (organizacijskaJedinica == null && handle.HasValue)
                {
                    // Negative handles are skipped, so a -1 left after deleting the first row
                    // keeps the grid's default focus.
                    if (handle >= 0) mxgvMain.FocusedRowHandle = handle.Value;
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // Rows are already loaded by this point, so a failure while focusing still reports
                // success.
                return true;
            }
        }
        #endregion

        #region Button Event Handlers
        /// <summary>
        /// Passing null opens the editor for a new unit; the grid reloads only through the
        /// saved-unit event.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmOrganizacijskeJediniceAddEdit frmAdd = new frmOrganizacijskeJediniceAddEdit(null);
            frmAdd.DataUpdatedOrganizacijskaJedinica += frmAdd_DataUpdatedOrganizacijskaJedinica;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Does nothing when no row is focused; the editor gets the untracked row object loaded by
        /// LoadData.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var selectedData = (OrganizacijskaJedinica)mxgvMain.GetFocusedRow();
            if (selectedData != null)
            {
                frmOrganizacijskeJediniceAddEdit frmEdit = new frmOrganizacijskeJediniceAddEdit(selectedData);
                frmEdit.DataUpdatedOrganizacijskaJedinica += frmEdit_DataUpdatedOrganizacijskaJedinica;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// The confirmation defaults to No, so a stray Enter on the dialog does not delete.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedData = (OrganizacijskaJedinica)mxgvMain.GetFocusedRow();
                if (selectedData != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The handle is read before the reload, because LoadData rebuilds the rows and
                    // the old focus is lost.
                    var focusedRowHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {

                        // Grid rows are loaded untracked, so the entity is fetched again by Id in
                        // this context before it can be removed.
                        var deleteObject = db.OrganizacijskaJedinica.Where(x => x.Id == selectedData.Id).FirstOrDefault();
                        // If the row is already gone from the database, nothing is removed, logged
                        // or reloaded.
                        if (deleteObject != null)
                        {
                            db.OrganizacijskaJedinica.Remove(deleteObject);
                            // A referencing row makes this throw, so the log entry and reload
                            // below run only after a successful delete.
                            db.SaveChanges();

                            //Current user logging
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana organizacijska jedinica: ID: {deleteObject.Id} -> Naziv: {deleteObject.Naziv}", "");

                            //Refresh data
                            focusedRowHandle -= 1;
                            // Focus moves to the row above the deleted one, so deleting row 5
                            // focuses row 4. Deleting row 0 gives -1, which LoadData ignores.
                            await LoadData(null, focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A reference-constraint violation is recognised only by the inner message
                // containing both DELETE and REFERENCE, compared upper-cased. That case gets a
                // friendly message; every other update error falls through to the general dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any other update failure gets the general error dialog and no reload.
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        /// <summary>
        /// The find text, filter and scroll position are cleared first, so LoadData captures and
        /// restores the cleared state, not the user's.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            // No unit or handle is passed, so focus stays where the grid puts it after rebinding.
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Enter calls this handler directly, so it checks the button state itself and does
            // nothing as an MDI child.
            if (mxbtnAcceptSelection.Enabled == true && mxbtnAcceptSelection.Visible == true)
            {
                // The focused row is taken, not any multi-row selection.
                var selectedData = (OrganizacijskaJedinica)mxgvMain.GetFocusedRow();
                if (selectedData != null)
                {
                    // The event is raised before Close, so subscribers get the unit while the form
                    // is still open.
                    this.OnDataSelectedOrganizacijskaJedinica(selectedData);
                    this.Close();
                }
                else
                {
                    // With no focused row the form stays open and shows a hint.
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        #endregion

        #region GridView Event Handlers
        /// <summary>
        /// Bound to the view's DoubleClick, which passes mouse arguments typed as EventArgs, so the
        /// cast recovers the location for the hit test.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var args = e as DevExpress.Utils.DXMouseEventArgs;
            // Location is in grid coordinates, which is what CalcHitInfo expects.
            GridHitInfo hitInfo = (sender as GridView).CalcHitInfo(args.Location);
            if (hitInfo.HitTest == GridHitTest.RowCell || hitInfo.HitTest == GridHitTest.RowDetail)
            {
                // Only double-clicks on a data row open the editor; headers, the find panel and
                // the auto-filter row are ignored.
                if (mxgvMain.FocusedRowHandle > -1) mxbtnEdit_Click(sender, e);
            }
        }

        /// <summary>
        /// Inactive units are drawn in the skin's critical fore colour; active ones keep the
        /// default appearance.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are non-data rows such as the auto-filter row, which have no
            // Aktivan value.
            if (e.RowHandle >= 0)
            {
                // Convert.ToBoolean turns null into false, so a unit without a value is drawn as
                // inactive.
                var active = Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan"));

                if (active == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        /// <summary>
        /// Only a right-button release can open the copy menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            GridHitInfo hitInfo = mxgvMain.CalcHitInfo(e.Location);
            // The copy menu opens only over data rows.
            if (hitInfo.InDataRow)
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// The bar manager raises this for each of its items, so the popup link and the item name
        /// both have to match before copying.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var organizacijskaJedinica = (OrganizacijskaJedinica)mxgvMain.GetFocusedRow();
            // The value is read by the focused column's field name, so on the place column it is
            // the nested Mjesto.Naziv text.
            var focusedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            //Check selection
            if (organizacijskaJedinica == null) return;

            //Buttons stuff
            if (organizacijskaJedinica != null && ReferenceEquals(e.Link.LinkedObject, popGridMenu) && e.Item.Name == bbtnCopy.Name)
            {
                // The clipboard is cleared for null or empty values because Clipboard.SetText
                // rejects empty text.
                if (focusedCellValue != null && focusedCellValue.ToString().Length > 0)
                {
                    Clipboard.SetText(focusedCellValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }
        #endregion

        #region Events Methods
        /// <summary>
        /// Called after the add form reports a saved unit; the reload then focuses that unit.
        /// </summary>
        private async void frmAdd_DataUpdatedOrganizacijskaJedinica(object sender, OrganizacijskaJedinica e)
        {
            //Current user logging
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana organizacijska jedinica: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            //Refresh data
            await LoadData(e);
        }

        /// <summary>
        /// Called after the edit form reports a saved unit; the reload keeps focus on it.
        /// </summary>
        private async void frmEdit_DataUpdatedOrganizacijskaJedinica(object sender, OrganizacijskaJedinica e)
        {
            //Current user logging
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana organizacijska jedinica: ID: {e.Id} -> Naziv: {e.Naziv}", "");

            //Refresh data
            await LoadData(e);
        }

        /// <summary>
        /// Raises the selection event for the picker's caller.
        /// </summary>
        private void OnDataSelectedOrganizacijskaJedinica(OrganizacijskaJedinica mOrganizacijskaJedinica)
        {
            // With no subscriber the selection is dropped and the form still closes.
            this.DataSelectedOrganizacijskaJedinica?.Invoke(this, mOrganizacijskaJedinica);
        }
        #endregion

        #region Designer
        /// <summary>
        /// components holds the popup menu and bar manager, which were created with it as their
        /// container, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a button row of fixed height above the grid panel. The grid is
        /// non-editable with an always-visible find panel and an auto-filter row. The place column
        /// binds to Mjesto.Naziv, which LoadData fills through Include. KeyPreview is set here, and
        /// the form, grid, button and bar events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrganizacijskeJedinice));
            this.mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            this.mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            this.mxgMain = new Zalnotec.mxControls.mxGridControl();
            this.mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSifra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsnovna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.myGcpMain = new Zalnotec.myControls.myGridControlPanel();
            this.mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            this.mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            this.mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            this.popGridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barManGrid = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            resources.ApplyResources(this.mxtlpMain, "mxtlpMain");
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGcpMain);
            resources.ApplyResources(this.mxpanGrid, "mxpanGrid");
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(this.mxgMain, "mxgMain");
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colNaziv,
            this.colMjesto_Id,
            this.colMjesto,
            this.colAktivan,
            this.colSifra,
            this.colAdresa,
            this.colOsnovna});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new System.EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MaxWidth = 50;
            this.colId.Name = "colId";
            // 
            // colNaziv
            // 
            resources.ApplyResources(this.colNaziv, "colNaziv");
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            // 
            // colMjesto_Id
            // 
            resources.ApplyResources(this.colMjesto_Id, "colMjesto_Id");
            this.colMjesto_Id.FieldName = "Mjesto_Id";
            this.colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colMjesto
            // 
            resources.ApplyResources(this.colMjesto, "colMjesto");
            this.colMjesto.FieldName = "Mjesto.Naziv";
            this.colMjesto.Name = "colMjesto";
            // 
            // colAktivan
            // 
            this.colAktivan.AppearanceCell.Options.UseTextOptions = true;
            this.colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colAktivan, "colAktivan");
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            // 
            // colSifra
            // 
            resources.ApplyResources(this.colSifra, "colSifra");
            this.colSifra.FieldName = "Sifra";
            this.colSifra.Name = "colSifra";
            // 
            // colAdresa
            // 
            resources.ApplyResources(this.colAdresa, "colAdresa");
            this.colAdresa.FieldName = "Adresa";
            this.colAdresa.Name = "colAdresa";
            // 
            // colOsnovna
            // 
            this.colOsnovna.AppearanceCell.Options.UseTextOptions = true;
            this.colOsnovna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOsnovna, "colOsnovna");
            this.colOsnovna.FieldName = "Osnovna";
            this.colOsnovna.Name = "colOsnovna";
            // 
            // myGcpMain
            // 
            resources.ApplyResources(this.myGcpMain, "myGcpMain");
            this.myGcpMain.GridControlChild = this.mxgMain;
            this.myGcpMain.IsExportShown = true;
            this.myGcpMain.IsLayoutShown = true;
            this.myGcpMain.IsRowCountShown = true;
            this.myGcpMain.Name = "myGcpMain";
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            resources.ApplyResources(this.mxpanControls, "mxpanControls");
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(this.mxbtnAcceptSelection, "mxbtnAcceptSelection");
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnAdd, "mxbtnAdd");
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Click += new System.EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnEdit, "mxbtnEdit");
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Click += new System.EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnRefresh, "mxbtnRefresh");
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Click += new System.EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            resources.ApplyResources(this.mxbtnDelete, "mxbtnDelete");
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Click += new System.EventHandler(this.mxbtnDelete_Click);
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bHeader2),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            resources.ApplyResources(this.bHeader2, "bHeader2");
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(this.bbtnCopy, "bbtnCopy");
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bHeader2,
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManGrid;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManGrid;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManGrid;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManGrid;
            // 
            // frmOrganizacijskeJedinice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmOrganizacijskeJedinice.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmOrganizacijskeJedinice";
            this.Activated += new System.EventHandler(this.frmOrganizacijskeJedinice_Activated);
            this.Shown += new System.EventHandler(this.frmOrganizacijskeJedinice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOrganizacijskeJedinice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
