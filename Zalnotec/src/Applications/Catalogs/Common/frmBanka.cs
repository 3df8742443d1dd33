/*
 * Shows the bank catalogue in a read-only DevExpress grid, loaded through Entity Framework
 * together with each bank's town and that town's country. The constructor sets one of two modes.
 * As a maintenance window, Add, Edit and Delete open frmBankaAddEdit or remove rows, and each
 * reactivation reloads the list. As a picker dialog, Accept or Enter hands the focused bank out
 * through DataSelectedBanka before closing. Every reload goes through LoadData, which the Shown,
 * Activated, refresh, delete and edit-form callbacks all call, and which also sets the button
 * states from the row count and the rights read on Shown. Keyboard shortcuts, the double-click and
 * the context menu route back to the same click handlers.
 */
#region USINGS

#region SYSTEM

using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion SYSTEM

#region DEVEXPRESS

using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Microsoft.EntityFrameworkCore;

using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;

using static Zalnotec.Enums.Modules.ModuleEnum;
using static Zalnotec.Settings.Global.GlobalSettings;

#endregion DEVEXPRESS

#endregion USINGS

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// Bank catalogue. It opens either as an MDI child for maintenance or as a picker dialog that
    /// raises DataSelectedBanka.
    /// </summary>
    public class frmBanka : XtraForm
    {
        #region EVENTS

        /// <summary>
        /// Raised in picker mode with the bank chosen when the user accepts the selection.
        /// </summary>
        public event EventHandler<Banka> DataSelectedBanka;

        #endregion EVENTS

        #region PRIVATE VARIABLES

        #region USER RIGHTS

        /// <summary>
        /// LoadData reads this field for its read, write and read-only checks, and those checks
        /// also decide which buttons stay enabled.
        /// </summary>
        UserRights userRights = new UserRights();

        #endregion USER RIGHTS

        #region FORM CONTROLS

        /// <summary>
        /// Only the first successful load in MDI mode sets this, and nothing resets it, so
        /// Activated reloads only after that point.
        /// </summary>
        bool isOpenedInMdiChildMode;
        /// <summary>
        /// KeyDown reads this copy of the constructor argument to allow Enter and Escape only in
        /// picker mode. It is separate from the Form.IsMdiChild property that Shown checks.
        /// </summary>
        private readonly bool isMdiChild;

        #endregion FORM CONTROLS

        #endregion PRIVATE VARIABLES

        #region CONSTRUCTORS

        public frmBanka(bool isMdiChild)
        {
            InitializeComponent();
            // The designer code assigns an empty mxUID to mxgMain, so this line must stay after
            // InitializeComponent to take effect.
            mxgMain.mxUID = "fa84edcc-dc6d-493a-8b98-27015f8d8522";

            // As a picker the form is sized to 80% of the screen's working area and the accept
            // button is shown. Any failure in sizing is ignored, leaving the designer size in
            // place.
            if (!isMdiChild)
            {
                try
                {
                    // Sizing is based on the working area of the screen holding this form, which
                    // excludes the taskbar and docked bars.
                    System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.FromControl(this);

                    // Convert.ToInt32 rounds the scaled double to the nearest integer, with ties
                    // to even, instead of truncating it. With a factor of 0.5, a width of 1921
                    // gives 960.5, which becomes 960.
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Example: with a working area of Top 0 and Height 1000, the form is 800 tall
                    // and placed at 250.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    // Left follows the same rule as Top: a quarter of the working area's right
                    // edge.
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }

                // mxbtnAcceptSelection_Click checks this visibility itself, so hiding the button
                // also disables the Enter shortcut.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // The constructor branches on the parameter directly, and only later handlers read
            // this stored copy.
            this.isMdiChild = isMdiChild;
        }

        #endregion CONSTRUCTORS

        #region FORM EVENTS

        /// <summary>
        /// Loads the first data set with no bank to refocus. If the load fails, the form stays open
        /// with an empty grid.
        /// </summary>
        private async void frmBanke_Shown(object sender, EventArgs e)
        {
            // Rights are read on Shown rather than in the constructor, so LoadData and the button
            // states always see them. Until then the default UserRights instance is in place.
            userRights = userAccessControl.CheckUserRights(currentUserRightsLevel, "XMK001");

            // The reload-on-activate flag is set only after the first load succeeds, so Activated,
            // which also fires before Shown, does not start a second parallel load.
            if (await LoadData(null) == true)
            {
                // This is the Form.IsMdiChild property, which is true only when an MDI parent was
                // actually assigned. It does not read the constructor argument.
                if (this.IsMdiChild == true)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// In MDI mode every reactivation reloads the list, keeping the focused bank where
        /// possible, so changes made in other windows show up here.
        /// </summary>
        private async void frmBanka_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                // The focused bank is read before the reload replaces the data source, so the same
                // bank can be found again by Id afterwards.
                Banka mBanka = (Banka)mxgvMain.GetFocusedRow();

                // When no bank is focused, the reload only restores scroll position, find text and
                // filter, and refocuses nothing.
                if (mBanka != null)
                {
                    await LoadData(mBanka);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work even while the grid has focus. Each one fires
        /// only when the matching button is enabled, so the shortcuts follow the same rights as the
        /// buttons.
        /// </summary>
        private void frmBanka_KeyDown(object sender, KeyEventArgs e)
        {
            // The branches are tested in order, so each key press triggers at most one action.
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
                // Delete is ignored while the form's active control is a TextBoxBase, which leaves
                // the key to that text box.
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                // Enter accepts the focused bank, and the handler's own Enabled and Visible guard
                // still applies.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape)
            {
                // Escape closes without raising DataSelectedBanka, and only when the global
                // setting allows it.
                if (isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
                {
                    this.Close();
                }
            }
        }

        #endregion FORM EVENTS

        #region FUNCTIONS

        /// <summary>
        /// Reloads every bank with its town and country, active ones first and then by name, into
        /// the grid. Passing a bank refocuses it by Id; otherwise a non-negative handle refocuses
        /// by position. Returns false when reading is not allowed or the query fails.
        /// </summary>
        private async Task<bool> LoadData(Banka banka, int? handle = null)
        {
            try
            {
                // Each call creates and disposes its own context. The list is read with
                // AsNoTracking, so the bound entities are never tracked by that context.
                using (var db = new ZalnotecDataContext())
                {
                    // Without read permission nothing is loaded, the grid keeps whatever it had,
                    // and the caller gets false. On the first Shown this also means the MDI
                    // reload-on-activate mode is never switched on.
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // The scroll position, find text and filter are captured before rebinding,
                    // because assigning a new DataSource resets them; they are put back afterwards
                    // so a reload does not lose the user's view.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Both Includes are needed because the grid binds Mjesto.Naziv and
                    // Mjesto.Drzava.Naziv, and the context is disposed before the grid reads those
                    // values.
                    var tableData = await db.Banka
                        .Include(c => c.Mjesto)
                        .Include(x => x.Mjesto.Drzava)

                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Naziv)

                        .AsNoTracking()
                        .ToListAsync();

                    // The handlers that await LoadData run on the UI thread, so execution resumes
                    // there and the grid is rebound on the thread that owns it.
                    mxgMain.DataSource = tableData;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty result disables Edit and Delete because there is no row for them to
                    // act on. Any rows re-enable both, before the rights check below.
                    if (tableData != null)
                    {
                        if (tableData.Count <= 0)
                        {
                            mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                        }
                        else
                        {
                            mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                        }
                    }

                    // Rights are applied after the row-count check, so a user without write access
                    // loses Add and Delete even when rows exist. Edit stays enabled, leaving it to
                    // the edit form to enforce read-only access.
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from the context, the query or the rebinding are logged under KATALOZI
                // and reported once. If the query failed, the grid keeps the data it had before.
                LogHandler.ErrorLog(KATALOZI, ex);

                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine +
                                 AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Refocusing runs only after a successful load. A failure here is swallowed and still
            // reports true, because the data itself has already been bound.
            try
            {
                // A given bank takes precedence, and handle is only considered when banka is null.
                if (banka != null)
                {
                    // LocateByValue returns a negative handle when the Id is not in the list, for
                    // example after a filter hides it; that handle is then assigned directly.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, banka.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (banka == null && handle != null)
                {
                    // Handles are positions in the current view. For example, deleting the bank at
                    // handle 3 passes 2, so the bank now third from the top gets focus.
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

        #endregion FUNCTIONS

        #region CONTROLS CLICK EVENTS

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // The update handler is attached before ShowDialog, which blocks until the dialog
            // closes. A save raised while the dialog is open therefore reloads this list and
            // focuses the saved bank.
            frmBankaAddEdit frmAdd = new frmBankaAddEdit(null);
            frmAdd.DataUpdatedBanka += frmAdd_DataUpdatedBanka;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            Banka mBanka = (Banka)mxgvMain.GetFocusedRow();

            if (mBanka != null)
            {
                // The untracked instance taken from the grid is passed to the edit form, and
                // frmEdit_DataUpdatedBanka reloads the list once the edit form reports a save.
                frmBankaAddEdit frmEdit = new frmBankaAddEdit(mBanka);
                frmEdit.DataUpdatedBanka += frmEdit_DataUpdatedBanka;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Banka mBanka = (Banka)mxgvMain.GetFocusedRow();

                if (mBanka != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                    AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is captured before LoadData rebinds the grid, because
                        // rebinding changes which bank each handle points to.
                        int focusedRowHandle = mxgvMain.FocusedRowHandle;

                        using (var db = new ZalnotecDataContext())
                        {
                            // The bank is fetched again by Id in this context. If it no longer
                            // exists, FirstOrDefault returns null, and nothing is deleted, logged
                            // or reloaded.
                            Banka banka = db.Banka.Where(x => x.Id == mBanka.Id).FirstOrDefault();

                            if (banka != null)
                            {
                                db.Banka.Remove(banka);
                                // SaveChanges runs synchronously on the UI thread. A failure such
                                // as a foreign-key conflict raises the DbUpdateException handled
                                // below, which skips the log and the reload.
                                db.SaveChanges();

                                // The entry is written only after SaveChanges succeeds, using the
                                // Id and Naziv still held in memory.
                                LogHandler.InfoLog(KATALOZI, $"Izbrisana banka: ID: {banka.Id} -> Naziv: {banka.Naziv}", "");

                                // Focus moves to the row just above the deleted one. Deleting the
                                // first row (handle 0) gives -1, which LoadData ignores because it
                                // only applies handles of 0 or more.
                                focusedRowHandle--;
                                await LoadData(null, focusedRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A failed delete whose inner database message names both DELETE and REFERENCE is
                // treated as the row still being referenced elsewhere and gets the dedicated
                // message; any other update failure falls through to the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        /// <summary>
        /// The view state is cleared before reloading so that LoadData restores an empty filter and
        /// the top position instead of the previous ones.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            // LoadData gets neither a bank nor a handle here, so no row is explicitly refocused
            // after the refresh.
            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Enter in picker mode calls this handler directly, so the guard stops a selection
            // when the button cannot actually be used.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false)
            {
                return;
            }

            Banka mBanka = (Banka)mxgvMain.GetFocusedRow();

            if (mBanka != null)
            {
                // Subscribers receive the bank before the form closes; the instance is the
                // untracked one taken from the grid.
                OnDataSelectedBanka(mBanka);
                // The event is invoked synchronously, so Close runs only after every subscriber
                // has returned.
                this.Close();
            }
            else
            {
                // When no bank row is focused, nothing is raised and the dialog stays open for
                // another choice.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded,
                                    AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion CONTROL CLICK EVENTS

        #region GRID EVENTS

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are group and auto-filter rows, which have no Aktivan value to
            // read.
            if (e.RowHandle >= 0)
            {
                // Inactive banks are drawn in the skin's critical colour; they are also sorted
                // after the active ones.
                if (Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
                {
                    e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
                }
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);

            if (info.HitTest == GridHitTest.Cell || info.HitTest == GridHitTest.RowCell)
            {
                // The double-click opens the editor only when it lands on a data cell, not on a
                // header or the filter row.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    // This calls the Edit click handler directly, so the Edit button's Enabled
                    // state is not checked on this path.
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases can open the context menu, and other buttons return
            // immediately.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (mxgvMain.CalcHitInfo(e.Location).InDataRow == true)
            {
                // Control.MousePosition is already in screen coordinates, which is what ShowPopup
                // expects, so the menu opens at the cursor.
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        #endregion GRID EVENTS

        #region BRAM MANAGER CLICK EVENTS

        /// <summary>
        /// barManGrid raises this event for any of its items, so the checks below limit the action
        /// to bbtnCopy clicked from popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Banka mBanka = (Banka)mxgvMain.GetFocusedRow();
            // The value copied is the focused cell of the focused row. An empty value clears the
            // clipboard so that stale text is not pasted later.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (mBanka == null)
            {
                // With no focused bank, nothing is copied and the clipboard is left untouched.
                return;
            }

            if (mBanka != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (value != null && value.ToString().Length > 0)
                {
                    // Clipboard.SetText rejects an empty string, so only non-empty text reaches it
                    // and empty values take the Clear branch.
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        #endregion BRAM MANAGER CLICK EVENTS

        #region FORMS EVENTS

        /// <summary>
        /// Reloads with the saved bank so that it ends up focused in the refreshed list.
        /// </summary>
        private async void frmAdd_DataUpdatedBanka(object sender, Banka e)
        {
            // The log entry uses the Id and Naziv of the bank that the add form passes back.
            LogHandler.InfoLog(KATALOZI, $"Dodana nova banka: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedBanka(object sender, Banka e)
        {
            // Same reload path as after adding, so the edited bank stays focused even if its new
            // Naziv moves it elsewhere in the sort.
            LogHandler.InfoLog(KATALOZI, $"Ažurirana banka: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        #endregion FORM EVENTS

        #region MISC EVENTS

        private void OnDataSelectedBanka(Banka mBanka)
        {
            // With no subscriber the invoke is skipped, so the selection is dropped and the form
            // still closes.
            DataSelectedBanka?.Invoke(this, mBanka);
        }

        #endregion MISC EVENTS

        #region GENERATED CODE

        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colSWIFT;
        private DevExpress.XtraGrid.Columns.GridColumn colOIB;
        private DevExpress.XtraGrid.Columns.GridColumn colVodeciBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresa;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto_Id;
        private DevExpress.XtraGrid.Columns.GridColumn colMjesto;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colDrzava;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and attaches every handler used above, including Shown, Activated
        /// and KeyDown. It also turns on KeyPreview, which the keyboard shortcuts depend on.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBanka));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colSWIFT = new DevExpress.XtraGrid.Columns.GridColumn();
            colOIB = new DevExpress.XtraGrid.Columns.GridColumn();
            colVodeciBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdresa = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjesto_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            colMjesto = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colDrzava = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new Zalnotec.myControls.myGridControlPanel();
            mxpanControls = new Zalnotec.mxControls.mxPanelControl();
            mxbtnAcceptSelection = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnAdd = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnEdit = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnRefresh = new Zalnotec.mxControls.mxSimpleButton();
            mxbtnDelete = new Zalnotec.mxControls.mxSimpleButton();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mxgMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popGridMenu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).BeginInit();
            SuspendLayout();
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            resources.ApplyResources(mxpanGrid, "mxpanGrid");
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            // 
            // mxgMain
            // 
            resources.ApplyResources(mxgMain, "mxgMain");
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNaziv, colSWIFT, colOIB, colVodeciBroj, colAdresa, colMjesto_Id, colMjesto, colAktivan, colDrzava });
            mxgvMain.GridControl = mxgMain;
            mxgvMain.Name = "mxgvMain";
            mxgvMain.OptionsBehavior.Editable = false;
            mxgvMain.OptionsBehavior.ReadOnly = true;
            mxgvMain.OptionsFind.AlwaysVisible = true;
            mxgvMain.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            mxgvMain.OptionsFind.ShowCloseButton = false;
            mxgvMain.OptionsLayout.StoreDataSettings = false;
            mxgvMain.OptionsMenu.ShowFooterItem = true;
            mxgvMain.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            mxgvMain.OptionsView.ShowAutoFilterRow = true;
            mxgvMain.OptionsView.ShowFooter = true;
            mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            mxgvMain.RowStyle += mxgvMain_RowStyle;
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            // 
            // colId
            // 
            resources.ApplyResources(colId, "colId");
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colNaziv
            // 
            resources.ApplyResources(colNaziv, "colNaziv");
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            // 
            // colSWIFT
            // 
            resources.ApplyResources(colSWIFT, "colSWIFT");
            colSWIFT.FieldName = "SWIFT";
            colSWIFT.Name = "colSWIFT";
            // 
            // colOIB
            // 
            resources.ApplyResources(colOIB, "colOIB");
            colOIB.FieldName = "OIB";
            colOIB.Name = "colOIB";
            // 
            // colVodeciBroj
            // 
            resources.ApplyResources(colVodeciBroj, "colVodeciBroj");
            colVodeciBroj.FieldName = "VodeciBroj";
            colVodeciBroj.Name = "colVodeciBroj";
            // 
            // colAdresa
            // 
            resources.ApplyResources(colAdresa, "colAdresa");
            colAdresa.FieldName = "Adresa";
            colAdresa.Name = "colAdresa";
            // 
            // colMjesto_Id
            // 
            resources.ApplyResources(colMjesto_Id, "colMjesto_Id");
            colMjesto_Id.FieldName = "Mjesto_Id";
            colMjesto_Id.Name = "colMjesto_Id";
            // 
            // colMjesto
            // 
            resources.ApplyResources(colMjesto, "colMjesto");
            colMjesto.FieldName = "Mjesto.Naziv";
            colMjesto.Name = "colMjesto";
            // 
            // colAktivan
            // 
            resources.ApplyResources(colAktivan, "colAktivan");
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            // 
            // colDrzava
            // 
            resources.ApplyResources(colDrzava, "colDrzava");
            colDrzava.FieldName = "Mjesto.Drzava.Naziv";
            colDrzava.Name = "colDrzava";
            // 
            // myGridControlPanel1
            // 
            resources.ApplyResources(myGridControlPanel1, "myGridControlPanel1");
            myGridControlPanel1.GridControlChild = mxgMain;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Name = "myGridControlPanel1";
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAcceptSelection);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            resources.ApplyResources(mxpanControls, "mxpanControls");
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            // 
            // mxbtnAcceptSelection
            // 
            resources.ApplyResources(mxbtnAcceptSelection, "mxbtnAcceptSelection");
            mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.mxUID = null;
            mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            mxbtnAcceptSelection.Click += mxbtnAcceptSelection_Click;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnAdd, "mxbtnAdd");
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxbtnEdit
            // 
            mxbtnEdit.Appearance.Options.UseTextOptions = true;
            mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnEdit, "mxbtnEdit");
            mxbtnEdit.mxUID = null;
            mxbtnEdit.Name = "mxbtnEdit";
            mxbtnEdit.Click += mxbtnEdit_Click;
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnDelete, "mxbtnDelete");
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Click += mxbtnDelete_Click;
            // 
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bHeader2), new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy) });
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // bHeader2
            // 
            resources.ApplyResources(bHeader2, "bHeader2");
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            resources.ApplyResources(bbtnCopy, "bbtnCopy");
            bbtnCopy.Id = 3;
            bbtnCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("bbtnCopy.ImageOptions.SvgImage");
            bbtnCopy.Name = "bbtnCopy";
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControlLeft);
            barManGrid.DockControls.Add(barDockControlRight);
            barManGrid.Form = this;
            barManGrid.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bHeader2, bbtnCopy });
            barManGrid.MaxItemId = 4;
            barManGrid.ItemClick += barManGrid_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.Manager = barManGrid;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.Manager = barManGrid;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.Manager = barManGrid;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.Manager = barManGrid;
            // 
            // frmBanka
            // 
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmBanka.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmBanka";
            Activated += frmBanka_Activated;
            Shown += frmBanke_Shown;
            KeyDown += frmBanka_KeyDown;
            ((System.ComponentModel.ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mxgMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxgvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popGridMenu).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion GENERATED CODE
    }
}
