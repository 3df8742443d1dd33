/*
 * Lists the cost-centre records (MjestoTroska) in a read-only DevExpress grid, opened either as an
 * MDI window or as a pick-list that hands the chosen row to DataSelectedMjestoTroska subscribers
 * and then closes. Shown reads the user's rights and then calls LoadData. LoadData replaces the
 * grid data, keeps the scroll position, find text and filter, and sets the button states from the
 * row count and the rights. Add, edit and delete all end in LoadData, passing either the saved row
 * or a nearby row handle to refocus. In MDI mode every activation after the first load also
 * reloads. Keyboard shortcuts and double-click call the same click handlers as the buttons.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Zalnotec.Enums.Modules;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Handlers;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using DevExpress.Data.Filtering;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;

namespace Zalnotec.Applications.Catalogs.Common
{
    // Forma -> forma za lookup
    public class frmMjestaTroska : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced in Shown before the first load. LoadData reads isReadAllowed, isWriteAllowed
        /// and isProgramInReadOnlyMode from it, so until Shown runs the flags are whatever a new
        /// UserRights holds.
        /// </summary>
        private UserRights userRights = new UserRights();

        /// <summary>
        /// Raised by the accept path with the focused row, before the form closes. Handlers run
        /// synchronously inside that click or Enter press.
        /// </summary>
        public event EventHandler<Models.ZalnotecData.MjestoTroska> DataSelectedMjestoTroska;
        /// <summary>
        /// Becomes true only after a successful first load on a form that really is an MDI child.
        /// It gates the reload in Activated.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The caller's choice of mode. KeyDown uses it to decide whether Enter and Escape act.
        /// Shown checks the form's own IsMdiChild instead.
        /// </summary>
        private readonly bool isMdiChild;

        // Optional preassigned filter parameters (lookup context):
        private readonly int? filterOrganizacijskaJedinicaId;

        /// <summary>
        /// A null filterOrganizacijskaJedinicaId leaves the list unfiltered; a value narrows it
        /// once the first load has succeeded.
        /// </summary>
        public frmMjestaTroska(bool isMdiChild, int? filterOrganizacijskaJedinicaId)
        {
            // Creates the buttons and grid, so it must run before the visibility and mxUID
            // assignments below.
            InitializeComponent();

            // Overwrites the empty mxUID that InitializeComponent gave mxgMain.
            mxgMain.mxUID = "48d2d633-305c-4129-97db-db41fbb3072a";

            // Opened as a pick-list, the form takes 80% of the working area and shows the accept
            // button; in MDI mode the button is hidden and Enter and Escape do nothing. Sizing
            // errors are swallowed so the form still opens.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    // Convert.ToInt32 on a double rounds to the nearest integer, with halves going
                    // to the even neighbour.
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Top is a quarter of the working area's top plus height; for a screen at 0
                    // with height 1000 that is 250.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    // Left uses the same quarter rule as Top, applied to the working area's left
                    // edge and width.
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                    // ignored
                }

                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Stored after the UI setup; nothing above reads these fields.
            this.isMdiChild = isMdiChild;
            this.filterOrganizacijskaJedinicaId = filterOrganizacijskaJedinicaId;
        }

        /// <summary>
        /// Shown runs once, after the form is first displayed, so the grid is empty until the query
        /// finishes.
        /// </summary>
        private async void frmMjestaTroska_Shown(object sender, EventArgs e)
        {
            // Rights are read before the first load, because LoadData and the button states depend
            // on them.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // Null means there is no row to refocus after loading.
            var success = await LoadData(null);

            if (success)
            {
                // Form.IsMdiChild reflects whether the form actually has an MDI parent,
                // independent of the constructor flag.
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }

                // In lookup mode the list can be narrowed to one organisational unit. The filter
                // is set as grid criteria, so the refresh button, which clears ActiveFilterString,
                // also removes it.
                if (filterOrganizacijskaJedinicaId != null)
                {
                    // Inside the null check, so Convert.ToInt32 just unwraps the value.
                    ApplyOrganizacijskaJedinicaIdFilter(Convert.ToInt32(filterOrganizacijskaJedinicaId));
                }
            }
        }

        /// <summary>
        /// Only in MDI mode is the list reloaded each time the form regains focus, keeping the
        /// focused row by Id, so changes made in other windows show up. The flag is set only after
        /// the first successful load, so activation during startup does not load twice.
        /// </summary>
        private async void frmMjestaTroska_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // GetFocusedRow returns null when no data row is focused, which sends the reload
                // down the null branch.
                var curMjestoTroska = (Models.ZalnotecData.MjestoTroska)mxgvMain.GetFocusedRow();

                if (curMjestoTroska != null)
                {
                    // Passing the row lets LoadData find it again by Id after the list is
                    // replaced.
                    await LoadData(curMjestoTroska);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the grid. Each one fires only
        /// while its button is enabled, so rights and empty-list rules also apply to the keyboard.
        /// </summary>
        private void frmMjestaTroska_KeyDown(object sender, KeyEventArgs e)
        {
            // The first matching branch wins, and each key maps to at most one action.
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
                // Delete is not taken over while a TextBoxBase has focus, so the key still deletes
                // text there.
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                // Enter goes through the accept handler, which checks the button's visibility and
                // enabled state itself.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        // Methods:
        private async System.Threading.Tasks.Task<bool> LoadData(Models.ZalnotecData.MjestoTroska mjestoTroska, int? handle = null)
        {
            // Returns false when read rights are missing or the query fails, and true otherwise. A
            // non-null mjestoTroska chooses the row to focus by Id; handle is used only when
            // mjestoTroska is null.
            try
            {
                // The context is disposed when the try block exits, including the early return
                // below.
                using var db = new ZalnotecDataContext();

                // Without read rights the grid is left untouched and the caller gets false, which
                // stops the Shown handler from applying the lookup filter.
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // Scroll position, find text and column filter are captured before the data source
                // is replaced and written back after, so a reload keeps the user's view instead of
                // resetting it.
                int topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Rows come back active first, then by name; an inactive cost centre sorts below
                // every active one whatever its name. AsNoTracking means grid rows are detached
                // copies, so edits and deletes reload from a fresh context by Id.
                var mjestaTroska = await db.MjestoTroska
                                        .AsNoTracking()
                                        .Include(x => x.Mjesto)
                                        .Include(x => x.OrganizacijskaJedinica)
                                        .OrderByDescending(x => x.Aktivan)
                                        .ThenBy(x => x.Naziv)
                                        .ToListAsync();
                // Assigning the new list rebuilds the view, which is why the state captured above
                // has to be put back.
                mxgMain.DataSource = mjestaTroska;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                // TopRowIndex is restored last, after the find text and column filter have rebuilt
                // the visible rows it indexes.
                mxgvMain.TopRowIndex = topRowIndex;

                // With zero rows there is nothing to edit or delete, so both buttons go off; any
                // row count turns them back on.
                if (mjestaTroska != null && mjestaTroska.Count <= 0)
                {
                    // The chained assignment sets both buttons from one value.
                    mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                }

                // Runs after the row-count check so that missing write rights or read-only mode
                // always win and switch Delete off even when rows exist. Edit stays on here.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    // Add and Delete switch off together; Edit keeps the state set above.
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Logged under the KATALOZI module before the user sees the generic refresh error.
                Zalnotec.Handlers.LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // False here stops Shown from setting the MDI flag and applying the lookup filter.
                return false;
            }
            // Refocusing is best effort: the data is already loaded, so any failure here still
            // reports success.
            try
            {
                if (mjestoTroska != null)
                {
                    // The row is found again by Id, since a reload produces new objects and the
                    // old row handle may point elsewhere after sorting.
                    int curRowHandle = mxgvMain.LocateByValue(colId.FieldName, mjestoTroska.Id);
                    mxgvMain.FocusedRowHandle = curRowHandle;
                    return true;
                }
                else if (mjestoTroska == null && handle.HasValue)
                {
                    // A negative handle, for example -1 after deleting the first row, leaves focus
                    // wherever the grid puts it.
                    if (handle.Value >= 0)
                    {
                        // Handles are positions in the reloaded, sorted and filtered view, so
                        // focus lands on whichever row now sits there.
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

        /// <summary>
        /// Public, so an owner can also narrow the list after the form is shown. A later refresh
        /// clears the filter again.
        /// </summary>
        public void ApplyOrganizacijskaJedinicaIdFilter(int filterOrganizacijskaJedinicaIdData)
        {
            // If the main view is not a GridView, no filter is set.
            if (mxgMain.MainView is GridView gridView)
            {
                // The field name must match the grid column FieldName for the criterion to apply.
                gridView.ActiveFilterCriteria = new BinaryOperator("OrganizacijskaJedinica_Id", filterOrganizacijskaJedinicaIdData, BinaryOperatorType.Equal);
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Add passes null, while Edit passes the focused row.
            var frmAdd = new frmMjestoTroskaAddEdit(null);
            // The dialog raises DataUpdatedMjestoTroska while it is still open. The handler then
            // logs the change and reloads with the saved row.
            frmAdd.DataUpdatedMjestoTroska += frmAdd_DataUpdatedMjestaTroska;
            // ShowDialog is modal, so the list form cannot be used until the dialog closes.
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var selectedMjestoTroska = (Zalnotec.Models.ZalnotecData.MjestoTroska)mxgvMain.GetFocusedRow();

            if (selectedMjestoTroska != null)
            {
                // The row passed here is the untracked grid copy from LoadData.
                var frmEdit = new frmMjestoTroskaAddEdit(selectedMjestoTroska);
                frmEdit.DataUpdatedMjestoTroska += frmEdit_DataUpdatedMjestaTroska;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var mjestoTroska = (Zalnotec.Models.ZalnotecData.MjestoTroska)mxgvMain.GetFocusedRow();

                // Button2 (No) is the default, so pressing Enter on the question does not delete.
                if (mjestoTroska != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Captured before the reload, because the handle becomes stale once the data
                    // source is replaced.
                    int curRowHandle = mxgvMain.FocusedRowHandle;

                    using var db = new ZalnotecDataContext();
                    // The entity is loaded in this context because the grid row is untracked and
                    // cannot be removed directly.
                    var curMjestoTroska = db.MjestoTroska.Where(x => x.Id == mjestoTroska.Id).FirstOrDefault();

                    if (curMjestoTroska != null)
                    {
                        db.MjestoTroska.Remove(curMjestoTroska);
                        // A DbUpdateException thrown here is caught below and sorted into the
                        // reference-error case or the generic error.
                        db.SaveChanges();

                        // The removed entity's Id and Naziv are still readable after SaveChanges
                        // for the log line.
                        LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisano mjesto troška: ID: {curMjestoTroska.Id} -> Naziv: {curMjestoTroska.Naziv}");

                        // Focus moves to the row above the deleted one; deleting the row at handle
                        // 3 refocuses handle 2.
                        curRowHandle--;
                        // Deleting the row at handle 0 passes -1, which LoadData ignores when
                        // refocusing.
                        await LoadData(null, curRowHandle);
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A delete blocked by rows that still reference this cost centre is recognised
                // from the provider message containing both DELETE and REFERENCE,
                // case-insensitively, and gets its own message instead of the generic error.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // DbUpdateExceptions that do not match the reference-error wording fall
                    // through to the general error dialog.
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
            // Refresh clears scroll, find text and filters, including any lookup filter, before
            // reloading.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            // No row or handle is passed, so focus stays wherever the reloaded grid puts it.
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guard for the Enter key, which calls this even when the button is hidden or
            // disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            var mjestoTroska = (Zalnotec.Models.ZalnotecData.MjestoTroska)mxgvMain.GetFocusedRow();

            if (mjestoTroska != null)
            {
                // Subscribers receive the row before the form closes.
                OnDataSelectedMjestoTroska(mjestoTroska);
                // The form closes only after the event has been raised, so a handler can still
                // read from the form.
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Only a double-click on a data cell or row indicator opens editing; clicks on headers,
        /// the filter row or the footer are ignored.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            GridView view = sender as GridView;
            // CalcHitInfo turns the mouse position into the part of the grid that was hit.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator)
            {
                // Data rows have non-negative handles; group rows and other special rows do not.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;

            // Negative handles are group and special rows with no Aktivan value, so they keep
            // default colouring.
            if (rowHandle >= 0)
            {
                // GetRowCellValue reads the Aktivan field by name. Convert.ToBoolean turns a null
                // value into false, so a row without a value is painted as inactive.
                var curMjestoTroskaAktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(rowHandle, "Aktivan"));

                if (!curMjestoTroskaAktivan)
                {
                    // The colour comes from the active skin, so it follows skin changes.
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

            // The copy menu opens only on a right-click over a data row.
            var hInfo = mxgvMain.CalcHitInfo(e.Location);
            if (hInfo.InDataRow)
            {
                // Control.MousePosition is in screen coordinates, where the popup is placed.
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// barManGrid raises ItemClick for every item it owns, so the item's name and the linked
        /// popup are checked before copying.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selectedObject = (Zalnotec.Models.ZalnotecData.MjestoTroska)mxgvMain.GetFocusedRow();
            // Copies only the focused cell of the focused column. Empty values clear the clipboard
            // instead of leaving old text there.
            object copyClipboard = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selectedObject == null)
            {
                return;
            }

            if (selectedObject != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if ((copyClipboard != null) && (copyClipboard.ToString().Length > 0))
                {
                    // ToString() is used, so numbers and booleans are copied as their text form.
                    Clipboard.SetText(copyClipboard.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// The add and edit dialogs raise this after saving, and the reload then focuses the saved
        /// row by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedMjestaTroska(object sender, Models.ZalnotecData.MjestoTroska e)
        {
            // The log entry records the returned entity's Id and Naziv.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodano novo mjesto troška: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedMjestaTroska(object sender, Models.ZalnotecData.MjestoTroska e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirano mjesto troška: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloading with the edited row keeps it focused even if the edit moved it in the sort
            // order.
            await LoadData(e);
        }

        private void OnDataSelectedMjestoTroska(Models.ZalnotecData.MjestoTroska mMjesto)
        {
            // If there are no subscribers, the null-conditional call does nothing.
            DataSelectedMjestoTroska?.Invoke(this, mMjesto);
        }

        protected override void Dispose(bool disposing)
        {
            // components holds popGridMenu and barManGrid, which were created with it in
            // InitializeComponent. The child controls are disposed through the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds a two-row table panel: a fixed 65-pixel button row above the grid panel. The grid
        /// is read-only, with an always-visible find panel, an auto-filter row and a footer.
        /// KeyPreview and the Shown, Activated and KeyDown handlers are wired here. Texts, sizes
        /// and icons come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMjestaTroska));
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
            this.colOrganizacijskaJedinica_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrganizacijskaJedinicaNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsnovno = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colOrganizacijskaJedinica_Id,
            this.colOrganizacijskaJedinicaNaziv,
            this.colOsnovno});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.Panel;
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
            // colOrganizacijskaJedinica_Id
            // 
            resources.ApplyResources(this.colOrganizacijskaJedinica_Id, "colOrganizacijskaJedinica_Id");
            this.colOrganizacijskaJedinica_Id.FieldName = "OrganizacijskaJedinica_Id";
            this.colOrganizacijskaJedinica_Id.Name = "colOrganizacijskaJedinica_Id";
            // 
            // colOrganizacijskaJedinicaNaziv
            // 
            resources.ApplyResources(this.colOrganizacijskaJedinicaNaziv, "colOrganizacijskaJedinicaNaziv");
            this.colOrganizacijskaJedinicaNaziv.FieldName = "OrganizacijskaJedinica.Naziv";
            this.colOrganizacijskaJedinicaNaziv.Name = "colOrganizacijskaJedinicaNaziv";
            // 
            // colOsnovno
            // 
            this.colOsnovno.AppearanceCell.Options.UseTextOptions = true;
            this.colOsnovno.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colOsnovno, "colOsnovno");
            this.colOsnovno.FieldName = "Osnovno";
            this.colOsnovno.Name = "colOsnovno";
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
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Click += new System.EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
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
            // frmMjestaTroska
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("frmMjestaTroska.IconOptions.SvgImage")));
            this.KeyPreview = true;
            this.Name = "frmMjestaTroska";
            this.Activated += new System.EventHandler(this.frmMjestaTroska_Activated);
            this.Shown += new System.EventHandler(this.frmMjestaTroska_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMjestaTroska_KeyDown);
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

        private System.ComponentModel.IContainer components = null;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        /// <summary>
        /// LoadData passes this column's FieldName, Id, to LocateByValue to refocus a row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        /// <summary>
        /// RowStyle reads Aktivan by its field-name string, not through this column, so hiding or
        /// removing the column does not stop the colouring.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colSifra;
        /// <summary>
        /// Its FieldName has to match the string used by ApplyOrganizacijskaJedinicaIdFilter.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizacijskaJedinica_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colOrganizacijskaJedinicaNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colOsnovno;
        private Zalnotec.myControls.myGridControlPanel myGcpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        /// <summary>
        /// Made visible in the constructor only for the pick-list mode.
        /// </summary>
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        /// <summary>
        /// ItemClick recognises this item by its Name.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
