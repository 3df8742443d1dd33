/*
 * Shows KnjizenjeOpis records from ZalnotecDataContext in a read-only DevExpress grid, with
 * buttons and shortcut keys to add, edit, delete and refresh, and, when not used as an MDI child,
 * to pick a record and hand it back through DataSelectedKnjizenjeOpis. Every reload goes through
 * LoadData, which checks read rights, replaces the list while keeping find text, filter and scroll
 * position, sets button states from row count and write rights, and then focuses a row by Id or by
 * handle. Add and edit open frmOpisiKnjizenjaAddEdit modally and reload when it raises
 * DataUpdatedKnjizenjeOpis. The Shown handler has to run first: it fills userRights, which
 * LoadData reads, and only a successful first load under real MDI parenting turns on reloading at
 * each activation. A right-click menu copies the focused cell value.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.mxControls;
using Zalnotec.myControls;

namespace Zalnotec.Applications.Catalogs.Financial
{
    /// <summary>
    /// Katalog opisa knjiženja.
    /// </summary>
    public class frmOpisiKnjizenja : XtraForm
    {
        // Evento za dijalog
        public event EventHandler<KnjizenjeOpis> DataSelectedKnjizenjeOpis;

        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler. LoadData reads its
        /// read, write and read-only flags on every call.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Set only after the first load succeeds while the form is actually MDI-parented. It gates
        /// the Activated reload, so activations before that point load nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor argument, read only by the key handler, where false lets Enter accept the
        /// focused row. It can differ from the inherited IsMdiChild that Shown checks.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Owns the bar manager and popup menu, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpanGrid;
        private mxGridControl mxgMain;
        private GridView mxgvMain;
        private GridColumn colId;
        private GridColumn colAktivan;
        private myGridControlPanel myGridControlPanel1;
        private mxPanelControl mxpanControls;
        private mxSimpleButton mxbtnAcceptSelection;
        private mxSimpleButton mxbtnAdd;
        private mxSimpleButton mxbtnEdit;
        private mxSimpleButton mxbtnRefresh;
        private mxSimpleButton mxbtnDelete;
        private GridColumn colOpis;
        private BarManager barManGrid;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarHeaderItem bHeader2;
        private BarButtonItem bbtnCopy;
        private PopupMenu popGridMenu;

        public frmOpisiKnjizenja(bool isMdiChild)
        {
            InitializeComponent();

            // Assigned after InitializeComponent because the designer sets mxUID to an empty
            // string, and an earlier assignment would be overwritten.
            mxgMain.mxUID = "ba4c5d7e-4580-410e-9164-2998c9b676f2";

            // In dialog use the window is resized from the screen's working area and the accept
            // button is shown. As an MDI child the button is hidden.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    // Convert.ToInt32 rounds the scaled size to the nearest integer, with halves
                    // going to even. For example, a factor of 0.6 on a 1920-wide area gives 1152.
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Offsets are a quarter of (edge + extent), not of the remaining space. On a
                    // 1920x1040 area at 0,0 this gives Left 480, Top 260, so the window runs
                    // 480..2016 wide and 260..1092 high, past the right and bottom edges. Any
                    // failure here is swallowed and the designer size and position are kept.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }

                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // Makes the grid build its view now, before the first data load in the Shown handler.
            mxgMain.ForceInitialize();

            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Runs once, when the form is first displayed.
        /// </summary>
        private async void frmOpisiKnjizenja_Shown(object sender, EventArgs e)
        {
            // Rights are looked up for the current user level under the fixed code "XMF001". Every
            // later LoadData call and button state depends on this result.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");

            // Uses the inherited IsMdiChild (actual MDI parenting), not the isMdiChild constructor
            // field. Activated only reloads once the first load succeeded, so a user without read
            // rights never triggers repeated loads.
            if (await LoadData(null) == true && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Reloads on every activation, for example after returning from another MDI child, so
        /// edits made elsewhere show up. The focused row is passed along so focus is restored by Id
        /// after the reload.
        /// </summary>
        private async void frmOpisiKnjizenja_Activated(object sender, EventArgs e)
        {
            // Pokreni se samo u slučaju da se forma nalazi u MDI layoutu
            if (isOpenedInMdiChildMode)
            {
                // The focused row is read before the reload so that focus can follow the same Id
                // afterwards. With no focused row, LoadData leaves focus to the grid.
                var selectedRow = mxgvMain.GetFocusedRow() as KnjizenjeOpis;
                if (selectedRow != null)
                {
                    await LoadData(selectedRow);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmOpisiKnjizenja_KeyDown(object? sender, KeyEventArgs e)
        {
            // Insert and Delete fire only while their buttons are enabled, so the rights-based
            // disabling in LoadData blocks the keys too. F2 and F5 have no such guard, and F2
            // still does nothing without a focused row. Delete is ignored while the active control
            // is a TextBoxBase, so that the key edits text there.
            if (e.KeyCode == Keys.Enter && !isMdiChild)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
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
        /// The row is focused only after data loads. knjizenjeOpis takes priority and is located by
        /// Id. Otherwise handle is used, and only when it is zero or more. Returns false only when
        /// reading is denied or loading fails. A failure while focusing still returns true, because
        /// the data itself loaded.
        /// </summary>
        private async Task<bool> LoadData(KnjizenjeOpis? knjizenjeOpis, int? handle = null)
        {
            // Covers the rights check, query and button states. Any failure in this part hides the
            // loading panel, logs, shows an error dialog and returns false.
            try
            {
                // Without read rights the grid is never filled, and the Edit/Delete enable state
                // below is never set.
                if (userRights.isReadAllowed == false)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // View state is captured before the DataSource swap and applied again
                    // afterwards. Replacing the source resets the scroll position, find text and
                    // filter, so without this every reload would lose the user's search.
                    var topRowIndex = mxgvMain.TopRowIndex;
                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // Active entries come first (true sorts above false when descending), then
                    // entries sort alphabetically. Inactive ones collect at the bottom.
                    var opisiKnjizenja = await db.KnjizenjeOpis.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Opis).AsNoTracking().ToListAsync();

                    // Assigning the new list replaces every grid row. The find text, filter and
                    // top row captured above are written back right after.
                    mxgMain.DataSource = opisiKnjizenja;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Zero rows disables Edit and Delete, and one or more rows enables both.
                    if (opisiKnjizenja != null && opisiKnjizenja.Count <= 0)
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

                // This runs after the row-count check, so for users without write rights the
                // rights check overrides the Delete enable from that check. Edit is left enabled,
                // presumably so records can still be opened.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    // Read-only mode or missing write rights turns off both Add and Delete.
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

                // The panel is hidden only when it is showing, and the same check guards the error
                // path.
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }
            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible)
                {
                    mxgvMain.HideLoadingPanel();
                }

                // The exception is logged under KATALOZI before the user sees the message box.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(
                    this.LookAndFeel,
                    this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
                return false;
            }

            // Focusing runs in a separate try, so an error while focusing cannot turn a successful
            // load into false.
            try
            {
                if (knjizenjeOpis != null)
                {
                    // If the Id is no longer in the grid, for example because the active filter
                    // hides it, LocateByValue returns a negative handle, and that value is
                    // assigned as is.
                    int rowHandle = mxgvMain.LocateByValue(this.colId.FieldName, knjizenjeOpis.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;

                    return true;
                }
                else if (knjizenjeOpis == null && handle != null)
                {
                    // Only non-negative handles are applied. A handle of 2, for example, focuses
                    // the third row of the reloaded, filtered view.
                    if (handle >= 0) mxgvMain.FocusedRowHandle = (int)handle;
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
        /// Passes null to frmOpisiKnjizenjaAddEdit. ShowDialog blocks until that form closes, and
        /// any DataUpdatedKnjizenjeOpis it raises meanwhile reloads this grid and focuses the new
        /// record by Id.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmOpisiKnjizenjaAddEdit frmAdd = new(null);
            // A new editor is created on each click, so this subscription is never added twice to
            // the same form.
            frmAdd.DataUpdatedKnjizenjeOpis += frmAdd_DataUpdatedKnjizenjeOpis;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Edit acts only on a focused data row. With none, nothing opens.
            KnjizenjeOpis? knjizenjeOpis = mxgvMain.GetFocusedRow() as KnjizenjeOpis;

            if (knjizenjeOpis != null)
            {
                // The row object handed to the editor comes from the grid list, which was loaded
                // with AsNoTracking.
                frmOpisiKnjizenjaAddEdit frmEdit = new(knjizenjeOpis);
                frmEdit.DataUpdatedKnjizenjeOpis += frmEdit_DataUpdatedKnjizenjeOpis;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Confirms with the user, re-reads the row by Id, removes it, saves, logs, and reloads
        /// with focus moved up one row.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KnjizenjeOpis? knjizenjeOpis = mxgvMain.GetFocusedRow() as KnjizenjeOpis;

                if (knjizenjeOpis != null)
                {
                    // Button2 (No) is the default, so pressing Enter on the prompt cancels the
                    // delete.
                    DialogResult drAnswer = XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                        AppStringGlobal.generalQuestionTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2
                    );
                    if (drAnswer == DialogResult.Yes)
                    {
                        // The handle is read before the reload, because LoadData replaces the data
                        // source. It is then decremented so focus lands on the row above the
                        // deleted one. Deleting row 0 gives -1, which LoadData ignores.
                        int currentHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The row is fetched again in a fresh tracked context, because the
                            // grid list is loaded with AsNoTracking and cannot be removed
                            // directly.
                            var knjizenjeOpisToDelete = db.KnjizenjeOpis.Where(x => x.Id == knjizenjeOpis.Id).FirstOrDefault();
                            // If the row no longer exists, FirstOrDefault returns null, and
                            // neither the log entry nor the reload runs.
                            if (knjizenjeOpisToDelete != null)
                            {
                                db.KnjizenjeOpis.Remove(knjizenjeOpisToDelete);
                                // SaveChanges runs synchronously on the UI thread. A constraint
                                // violation comes out of it as the DbUpdateException handled
                                // below.
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan pdv koeficijent: ID: {knjizenjeOpisToDelete.Id} -> " +
                                    $"Opis: {knjizenjeOpisToDelete.Opis}");

                                // Smanji currentHandle za 1
                                currentHandle--;

                                // Osvježi grid
                                await LoadData(null, currentHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A foreign-key block is detected by matching text in the provider message: both
                // "DELETE" and "REFERENCE" must appear, compared in upper case. Such a block gets
                // the friendly reference message, and every other update failure gets the generic
                // dialog.
                if (dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") &&
                    dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(
                            this.LookAndFeel,
                            this,
                            Localization.Validations.AppStringValidations.generalDeleteReferenceError,
                            AppStringGlobal.generalErrorTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                    );
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
                }
            }
            catch (Exception ex)
            {
                // Any other failure, such as a connection error while reading the row, goes to the
                // generic error dialog.
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Refresh deliberately clears the scroll position, search and filter before loading.
            // Because LoadData restores whatever state the view holds, clearing them here is what
            // makes the reload a full reset.
            mxgvMain.TopRowIndex = 0;
            // An empty find string and filter string clear those settings in the view before
            // LoadData captures them.
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        /// <summary>
        /// Raises the selection event with the focused row, then closes. Without a focused data row
        /// the form stays open.
        /// </summary>
        private void mxbtnAcceptSelection_Click(object? sender, EventArgs e)
        {
            if (mxgvMain.GetFocusedRow() is KnjizenjeOpis knjizenjeOpis)
            {
                // The event is raised before Close, so subscribers receive the record while this
                // form still exists.
                OnDataSelectedKnjizenjeOpis(knjizenjeOpis);
                this.Close();
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs? ea = e as DXMouseEventArgs;
            GridView? view = sender as GridView;
            // CalcHitInfo turns the mouse location into the grid element under the pointer.
            GridHitInfo? info = view?.CalcHitInfo(ea.Location);

            // Only the row indicator or row edge opens editing. Double clicks on cells, headers or
            // the auto-filter row do nothing, which keeps filtering and column sizing from opening
            // the editor.
            if (info.HitTest == GridHitTest.RowIndicator ||
                info.HitTest == GridHitTest.RowEdge)
            {
                // Group rows and the auto-filter row have negative handles, so this check limits
                // editing to real data rows.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    this.mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles (group and filter rows) are skipped because they have no Aktivan
            // value. Convert.ToBoolean turns a null cell into false, so such a row is also painted
            // as inactive.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                // Inactive rows are drawn in the skin's Critical fore color. Because of the load
                // order, these are the rows at the bottom of the list.
                e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases open the menu.
            if (e.Button != MouseButtons.Right)
                return;

            // The menu opens only over data rows, so the copy command always has a focused data
            // row to read from.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                // MousePosition is in screen coordinates, which ShowPopup needs. e.Location is
                // relative to the grid.
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        /// <summary>
        /// The bar manager sends clicks from every item it owns to this one handler, so it checks
        /// both the menu the link belongs to and the item name before copying.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentRow = mxgvMain.GetFocusedRow() as KnjizenjeOpis;
            // FocusedColumn is dereferenced before the null-row check. The value is read from
            // whichever column is focused, including hidden ones if they hold focus.
            object currentValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (currentRow == null)
                return;

            if (currentRow != null)
            {
                // Compares by reference so that only links shown in popGridMenu are acted on.
                if (ReferenceEquals(e.Link.LinkedObject, popGridMenu))
                {
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // Empty or null cells clear the clipboard instead of leaving old text in
                        // it, because SetText rejects an empty string.
                        if (currentValue != null && currentValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(currentValue.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised by the add form after it saves. The new record is logged by Id and Opis, then
        /// LoadData focuses it by Id.
        /// </summary>
        private async void frmAdd_DataUpdatedKnjizenjeOpis(object? sender, KnjizenjeOpis e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi opis knjiženja: ID: {e.Id} -> " +
                $"Opis: {e.Opis}");

            await LoadData(e);
        }

        /// <summary>
        /// Same flow for an edited record. Focus returns to it by Id even if the new Opis moved it
        /// in the sort order.
        /// </summary>
        private async void frmEdit_DataUpdatedKnjizenjeOpis(object? sender, KnjizenjeOpis e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran opis knjiženja: ID: {e.Id} -> " +
                $"Opis: {e.Opis}");

            await LoadData(e);
        }

        /// <summary>
        /// Pokreće event prilikom odabira podatka.
        /// </summary>
        /// <param name="mKnjizenjeOpis">Knjiženje opis.</param>
        private void OnDataSelectedKnjizenjeOpis(KnjizenjeOpis mKnjizenjeOpis)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            EventHandler<KnjizenjeOpis> handler = DataSelectedKnjizenjeOpis;
            handler?.Invoke(this, mKnjizenjeOpis);
        }

        // Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the bar manager and popup menu. base.Dispose handles
            // the controls in the form's control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-row table panel, with a fixed 65-pixel button row above the grid panel that
        /// holds the toolbar strip and the grid. The grid is read-only, with an always-visible find
        /// panel, an auto-filter row and a footer. KeyPreview is on, so the form's KeyDown sees
        /// keys before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpisiKnjizenja));
            this.mxtlpMain = new mxTablePanel();
            this.mxpanGrid = new mxPanelControl();
            this.mxgMain = new mxGridControl();
            this.mxgvMain = new GridView();
            this.colId = new GridColumn();
            this.colOpis = new GridColumn();
            this.colAktivan = new GridColumn();
            this.myGridControlPanel1 = new myGridControlPanel();
            this.mxpanControls = new mxPanelControl();
            this.mxbtnAcceptSelection = new mxSimpleButton();
            this.mxbtnAdd = new mxSimpleButton();
            this.mxbtnEdit = new mxSimpleButton();
            this.mxbtnRefresh = new mxSimpleButton();
            this.mxbtnDelete = new mxSimpleButton();
            this.barManGrid = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bHeader2 = new BarHeaderItem();
            this.bbtnCopy = new BarButtonItem();
            this.popGridMenu = new PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).BeginInit();
            this.mxtlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).BeginInit();
            this.mxpanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).BeginInit();
            this.mxpanControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // mxtlpMain
            // 
            this.mxtlpMain.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 55F)});
            this.mxtlpMain.Controls.Add(this.mxpanGrid);
            this.mxtlpMain.Controls.Add(this.mxpanControls);
            this.mxtlpMain.Dock = DockStyle.Fill;
            this.mxtlpMain.Location = new System.Drawing.Point(0, 0);
            this.mxtlpMain.mxUID = null;
            this.mxtlpMain.Name = "mxtlpMain";
            this.mxtlpMain.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Absolute, 65F),
            new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            this.mxtlpMain.Size = new System.Drawing.Size(839, 604);
            this.mxtlpMain.TabIndex = 9;
            this.mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            this.mxtlpMain.SetColumn(this.mxpanGrid, 0);
            this.mxpanGrid.Controls.Add(this.mxgMain);
            this.mxpanGrid.Controls.Add(this.myGridControlPanel1);
            this.mxpanGrid.Dock = DockStyle.Fill;
            this.mxpanGrid.Location = new System.Drawing.Point(13, 77);
            this.mxpanGrid.mxUID = null;
            this.mxpanGrid.Name = "mxpanGrid";
            this.mxtlpMain.SetRow(this.mxpanGrid, 1);
            this.mxpanGrid.Size = new System.Drawing.Size(813, 514);
            this.mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            this.mxgMain.Dock = DockStyle.Fill;
            this.mxgMain.Location = new System.Drawing.Point(2, 34);
            this.mxgMain.MainView = this.mxgvMain;
            this.mxgMain.mxUID = "";
            this.mxgMain.Name = "mxgMain";
            this.mxgMain.Size = new System.Drawing.Size(809, 478);
            this.mxgMain.TabIndex = 5;
            this.mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mxgvMain});
            // 
            // mxgvMain
            // 
            this.mxgvMain.Columns.AddRange(new GridColumn[] {
            this.colId,
            this.colOpis,
            this.colAktivan});
            this.mxgvMain.GridControl = this.mxgMain;
            this.mxgvMain.Name = "mxgvMain";
            this.mxgvMain.OptionsBehavior.Editable = false;
            this.mxgvMain.OptionsBehavior.ReadOnly = true;
            this.mxgvMain.OptionsFind.AlwaysVisible = true;
            this.mxgvMain.OptionsFind.FindPanelLocation = GridFindPanelLocation.GroupPanel;
            this.mxgvMain.OptionsFind.ShowCloseButton = false;
            this.mxgvMain.OptionsLayout.StoreDataSettings = false;
            this.mxgvMain.OptionsMenu.ShowFooterItem = true;
            this.mxgvMain.OptionsMenu.ShowSummaryItemMode = DefaultBoolean.True;
            this.mxgvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mxgvMain.OptionsView.ShowAutoFilterRow = true;
            this.mxgvMain.OptionsView.ShowFooter = true;
            this.mxgvMain.OptionsView.ShowGroupPanelColumnsAsSingleRow = true;
            this.mxgvMain.RowStyle += new RowStyleEventHandler(this.mxgvMain_RowStyle);
            this.mxgvMain.MouseUp += new MouseEventHandler(this.mxgvMain_MouseUp);
            this.mxgvMain.DoubleClick += new EventHandler(this.mxgvMain_DoubleClick);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 0;
            // 
            // colAktivan
            // 
            this.colAktivan.Caption = "Aktivan?";
            this.colAktivan.FieldName = "Aktivan";
            this.colAktivan.Name = "colAktivan";
            this.colAktivan.Visible = true;
            this.colAktivan.VisibleIndex = 1;
            // 
            // myGridControlPanel1
            // 
            this.myGridControlPanel1.Dock = DockStyle.Top;
            this.myGridControlPanel1.GridControlChild = this.mxgMain;
            this.myGridControlPanel1.IsExportShown = true;
            this.myGridControlPanel1.IsLayoutShown = true;
            this.myGridControlPanel1.IsRowCountShown = true;
            this.myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            this.myGridControlPanel1.Name = "myGridControlPanel1";
            this.myGridControlPanel1.Size = new System.Drawing.Size(809, 32);
            this.myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            this.mxtlpMain.SetColumn(this.mxpanControls, 0);
            this.mxpanControls.Controls.Add(this.mxbtnAcceptSelection);
            this.mxpanControls.Controls.Add(this.mxbtnAdd);
            this.mxpanControls.Controls.Add(this.mxbtnEdit);
            this.mxpanControls.Controls.Add(this.mxbtnRefresh);
            this.mxpanControls.Controls.Add(this.mxbtnDelete);
            this.mxpanControls.Dock = DockStyle.Fill;
            this.mxpanControls.Location = new System.Drawing.Point(13, 12);
            this.mxpanControls.mxUID = null;
            this.mxpanControls.Name = "mxpanControls";
            this.mxtlpMain.SetRow(this.mxpanControls, 0);
            this.mxpanControls.Size = new System.Drawing.Size(813, 61);
            this.mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            this.mxbtnAcceptSelection.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            this.mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.mxbtnAcceptSelection.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage")));
            this.mxbtnAcceptSelection.Location = new System.Drawing.Point(1904, -72);
            this.mxbtnAcceptSelection.mxUID = null;
            this.mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            this.mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAcceptSelection.TabIndex = 6;
            this.mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
            this.mxbtnAcceptSelection.Click += new EventHandler(this.mxbtnAcceptSelection_Click);
            // 
            // mxbtnAdd
            // 
            this.mxbtnAdd.Appearance.Options.UseTextOptions = true;
            this.mxbtnAdd.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.mxbtnAdd.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.mxbtnAdd.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("mxbtnAdd.ImageOptions.SvgImage")));
            this.mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            this.mxbtnAdd.mxUID = null;
            this.mxbtnAdd.Name = "mxbtnAdd";
            this.mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            this.mxbtnAdd.TabIndex = 0;
            this.mxbtnAdd.Text = "Dodaj (INS)";
            this.mxbtnAdd.Click += new EventHandler(this.mxbtnAdd_Click);
            // 
            // mxbtnEdit
            // 
            this.mxbtnEdit.Appearance.Options.UseTextOptions = true;
            this.mxbtnEdit.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.mxbtnEdit.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.mxbtnEdit.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("mxbtnEdit.ImageOptions.SvgImage")));
            this.mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            this.mxbtnEdit.mxUID = null;
            this.mxbtnEdit.Name = "mxbtnEdit";
            this.mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            this.mxbtnEdit.TabIndex = 1;
            this.mxbtnEdit.Text = "Uredi (F2)";
            this.mxbtnEdit.Click += new EventHandler(this.mxbtnEdit_Click);
            // 
            // mxbtnRefresh
            // 
            this.mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            this.mxbtnRefresh.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.mxbtnRefresh.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.mxbtnRefresh.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage")));
            this.mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            this.mxbtnRefresh.mxUID = null;
            this.mxbtnRefresh.Name = "mxbtnRefresh";
            this.mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            this.mxbtnRefresh.TabIndex = 3;
            this.mxbtnRefresh.Text = "Osvježi (F5)";
            this.mxbtnRefresh.Click += new EventHandler(this.mxbtnRefresh_Click);
            // 
            // mxbtnDelete
            // 
            this.mxbtnDelete.Appearance.Options.UseTextOptions = true;
            this.mxbtnDelete.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.mxbtnDelete.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.mxbtnDelete.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("mxbtnDelete.ImageOptions.SvgImage")));
            this.mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            this.mxbtnDelete.mxUID = null;
            this.mxbtnDelete.Name = "mxbtnDelete";
            this.mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            this.mxbtnDelete.TabIndex = 2;
            this.mxbtnDelete.Text = "Izbriši (DEL)";
            this.mxbtnDelete.Click += new EventHandler(this.mxbtnDelete_Click);
            // 
            // barManGrid
            // 
            this.barManGrid.DockControls.Add(this.barDockControlTop);
            this.barManGrid.DockControls.Add(this.barDockControlBottom);
            this.barManGrid.DockControls.Add(this.barDockControlLeft);
            this.barManGrid.DockControls.Add(this.barDockControlRight);
            this.barManGrid.Form = this;
            this.barManGrid.Items.AddRange(new BarItem[] {
            this.bHeader2,
            this.bbtnCopy});
            this.barManGrid.MaxItemId = 4;
            this.barManGrid.ItemClick += new ItemClickEventHandler(this.barManGrid_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManGrid;
            this.barDockControlTop.Size = new System.Drawing.Size(839, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManGrid;
            this.barDockControlBottom.Size = new System.Drawing.Size(839, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManGrid;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(839, 0);
            this.barDockControlRight.Manager = this.barManGrid;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // bHeader2
            // 
            this.bHeader2.Caption = "Akcije";
            this.bHeader2.Id = 2;
            this.bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            this.bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
            this.bbtnCopy.Id = 3;
            this.bbtnCopy.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("bbtnCopy.ImageOptions.SvgImage")));
            this.bbtnCopy.Name = "bbtnCopy";
            // 
            // popGridMenu
            // 
            this.popGridMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.bHeader2),
            new LinkPersistInfo(this.bbtnCopy)});
            this.popGridMenu.Manager = this.barManGrid;
            this.popGridMenu.Name = "popGridMenu";
            // 
            // frmOpisiKnjizenja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 604);
            this.Controls.Add(this.mxtlpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "frmOpisiKnjizenja";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Opisi knjiženja";
            this.Activated += new EventHandler(this.frmOpisiKnjizenja_Activated);
            this.Shown += new EventHandler(this.frmOpisiKnjizenja_Shown);
            this.KeyDown += new KeyEventHandler(this.frmOpisiKnjizenja_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mxtlpMain)).EndInit();
            this.mxtlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxpanGrid)).EndInit();
            this.mxpanGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mxgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mxpanControls)).EndInit();
            this.mxpanControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popGridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
