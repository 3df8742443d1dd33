/*
 * Shows StraniJezik records in a read-only grid, lets the user add, edit and delete them, and can
 * return one through DataSelectedStraniJezik. The constructor picks the mode. As a dialog, the
 * form is sized to the screen and shows an accept button; as an MDI child, that button is hidden.
 * On Shown, the user rights are fetched first, and then LoadData binds a fresh query result and
 * enables the buttons by row count and rights. Every path that changes or revisits data ends in
 * LoadData: the add and edit dialogs through their update events, delete, refresh, and activation
 * in MDI mode. LoadData keeps the grid's scroll, find and filter state and refocuses a record or
 * row handle.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Microsoft.EntityFrameworkCore;

using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    /// <summary>
    /// A list form that works either as an MDI child or as a modal picker, depending on the
    /// constructor flag.
    /// </summary>
    public class frmStraniJezik : XtraForm
    {
        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler before the first load,
        /// so whatever it allows by default applies only before Shown.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only by the Shown handler after a successful first load. Until then, Activated does
        /// nothing, which keeps activation from reloading before rights are known.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// The constructor flag. The Shown handler instead checks the Form's own IsMdiChild
        /// property, so the two can differ if the flag does not match how the form is actually
        /// opened.
        /// </summary>
        private readonly bool isMdiChild;

        /// <summary>
        /// Holds the bar manager and popup menu created with it in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private mxPanelControl mxpanGrid;
        private mxTablePanel mxtlpMain;
        private mxPanelControl mxpanControls;
        private mxSimpleButton mxbtnAcceptSelection;
        private mxSimpleButton mxbtnAdd;
        private mxSimpleButton mxbtnEdit;
        private mxSimpleButton mxbtnRefresh;
        private mxSimpleButton mxbtnDelete;
        private mxGridControl mxgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colNapomena;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAktivan;
        private myGridControlPanel myGridControlPanel1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.PopupMenu popGridMenu;

        /// <summary>
        /// Constructor methods
        /// </summary>
        /// <param name="isMdiChild"></param>
        public frmStraniJezik(bool isMdiChild)
        {
            // Must run first, because the lines below use mxgMain and mxbtnAcceptSelection, which
            // it creates.
            InitializeComponent();
            //-----------------------------
            // Sets reference for mxUID to npernament table
            //-----------------------------
            mxgMain.mxUID = "b1e08d31-a579-4c2b-9029-40c0757402cc";
            //----------------------------
            if (!isMdiChild)
            {
                // If screen measuring fails, the form keeps its designer size and position.
                try
                {
                    // Picks the screen that holds most of the form, so a multi-monitor setup sizes
                    // the dialog to the monitor it opens on.
                    var currentScreen = Screen.FromControl(this);
                    // The form takes 80% of the working area. For a working area at 0,0 sized
                    // 1600x1040, it is 1280x832, with Left 400 and Top 260.
                    Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch {; }
                // The accept button appears only when the form is opened as a selection dialog.
                this.mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }
            // Stored last. The constructor itself reads only the parameter, and the field is read
            // later by the key handler.
            this.isMdiChild = isMdiChild;
        }


        /// <summary>
        /// Form events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmStraniJezik_Shown(object sender, EventArgs e)
        {
            // Rights must be fetched before the first LoadData, because LoadData checks them for
            // reading and for enabling the buttons.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // No record and no handle, so LoadData binds the data and leaves focus on the grid's
            // first row.
            var result = await LoadData(null, null);
            // Reloads on activation are allowed only after the first successful load, and only for
            // an MDI child. Other screens may change the data while this one is in the background.
            if (result && this.IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so in MDI mode each switch back to it
        /// queries the database again.
        /// </summary>
        private async void frmStraniJezik_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused record is passed on so the reload can find it again by Id.
                var selected = (StraniJezik)mxgvMain.GetFocusedRow();
                if (selected != null)
                {
                    await LoadData(selected);
                }
                else
                {
                    await LoadData(null);
                }

            }
        }

        /// <summary>
        /// Each branch returns after acting, so one key press triggers at most one action.
        /// </summary>
        private void frmStraniJezik_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets these shortcuts reach the form before the grid. Each shortcut runs
            // only while its button is enabled, so it follows the same rights and empty-list
            // rules.
            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }
            else if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            else if (!isMdiChild && e.KeyCode == Keys.Return)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Data refresh method
        /// </summary>
        /// <param name="straniJezik"></param>
        /// <param name="handle"></param>
        /// <returns></returns>
        /// 
        private async Task<bool> LoadData(StraniJezik straniJezik, int? handle = null)
        {
            // The first try covers the query and binding and returns false on any error. The
            // second try only restores focus.
            try
            {
                // A new context is created for each load and disposed at the end of the block.
                using (var db = new ZalnotecDataContext())
                {
                    // Without read rights the grid is left unchanged and false is returned, so the
                    // Shown handler never turns on MDI reload mode.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // The scroll position, find text and column filter are read before rebinding
                    // and restored afterwards, so a reload keeps the user's view. Refresh clears
                    // them first to get a full reset.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active languages come first because true sorts above false in descending
                    // order. Each group is then sorted by name. The rows are untracked because
                    // this context is disposed right after the query.
                    var straniJezikList = await db.StraniJezik
                        .OrderByDescending(x => x.IsAktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking()
                        .ToListAsync();

                    // Replacing DataSource resets the grid's view state, which is why the scroll,
                    // find and filter values are written back right after.
                    mxgMain.DataSource = straniJezikList;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty list leaves nothing to edit or delete.
                    if (straniJezikList != null && straniJezikList.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // This runs after the empty-list check so that missing write rights override
                    // it. Add and Delete stay disabled however many rows are loaded.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Edit is not touched here, so its enabled state depends only on whether
                        // rows exist.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is logged under the KATALOZI module, the user gets a generic
                // refresh-error dialog, and false tells callers that the load failed.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (straniJezik != null)
                {
                    // LocateByValue returns a row handle for the record with this Id, so focus
                    // returns to that record wherever the sort or filter now places it.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, straniJezik.Id);

                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (straniJezik == null && handle.HasValue)
                {
                    // A negative handle, such as -1 after deleting the first row, is ignored and
                    // focus is left as the grid set it.
                    if (handle.Value >= 0)
                    {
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
                // Failing to restore focus does not fail the load, because the data is already
                // bound.
                return true;
            }
        }

        /// <summary>
        /// ToolBar events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing null tells the add/edit dialog to create a new record instead of editing
            // one.
            frmStraniJezikAddEdit formAdd = new frmStraniJezikAddEdit(null);

            // The dialog is modal. After a save, the handler reloads the list and focuses the
            // saved record.
            formAdd.DataUpdatedStraniJezik += frmAdd_DataUpdatedStraniJezik;

            formAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // The focused row is an untracked entity from the last load, and it is passed as is to
            // the dialog.
            var selectedObject = (StraniJezik)mxgvMain.GetFocusedRow();

            if (selectedObject != null)
            {
                frmStraniJezikAddEdit formEdit = new frmStraniJezikAddEdit(selectedObject);

                formEdit.DataUpdatedStraniJezik += frmEdit_DataUpdatedStraniJezik;

                formEdit.ShowDialog();
            }
        }

        /// <summary>
        /// An async void handler, so every failure must be caught here. Both catch blocks show a
        /// dialog instead of letting the exception escape.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedItem = (StraniJezik)mxgvMain.GetFocusedRow();
                // The default button is the second one, so pressing Enter at the prompt answers No
                // and nothing is deleted.
                if (selectedItem != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Captured before the reload, because rebinding changes which row the focused
                    // handle points to.
                    var gridHandle = mxgvMain.FocusedRowHandle;

                    using (var db = new ZalnotecDataContext())
                    {
                        // The grid rows are untracked, so the record is fetched again by Id in
                        // this context before removing it. If another user has already deleted it,
                        // nothing happens.
                        var straniJezikForDelete = db.StraniJezik.Where(x => x.Id == selectedItem.Id).FirstOrDefault();

                        if (straniJezikForDelete != null)
                        {
                            db.StraniJezik.Remove(straniJezikForDelete);
                            db.SaveChanges();
                            // Logged only after SaveChanges succeeds, so a blocked delete leaves
                            // no info entry.
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan Strani jezik: ID: {straniJezikForDelete.Id} -> Naziv: {straniJezikForDelete.Naziv}");
                            // Focus moves to the row above the deleted one. If the first row was
                            // deleted, the handle becomes -1 and LoadData leaves focus where the
                            // grid puts it.
                            gridHandle--;
                            // For example, deleting the row at handle 3 focuses handle 2 after the
                            // reload, which is the row that sat just above it when the sort still
                            // holds.
                            await LoadData(null, gridHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException exDb)
            {
                // A blocked delete is recognised by the inner exception's text containing both
                // "DELETE" and "REFERENCE", in any case. Any other database error gets the generic
                // dialog.
                if (exDb.InnerException != null
                    && exDb.InnerException.Message.ToUpper().Contains("DELETE") && exDb.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Any DbUpdateException without the two words in its inner message falls
                    // through to the general error dialog with the exception attached.
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exDb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        /// <summary>
        /// Unlike other reloads, Refresh discards the user's view state so the list reappears
        /// unfiltered and scrolled to the top.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing these first matters because LoadData restores whatever scroll, find and
            // filter state the grid holds.
            mxgvMain.TopRowIndex = 0;

            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        /// <summary>
        /// Only this path raises DataSelectedStraniJezik, so callers get a record only when one is
        /// focused and the button is visible and enabled.
        /// </summary>
        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // This guard also covers the Enter shortcut when the button is hidden or disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            var straniJezik = (StraniJezik)mxgvMain.GetFocusedRow();

            if (straniJezik != null)
            {
                // Subscribers get the record before the form closes.
                OnDataSelectedStraniJezik(straniJezik);
                this.Close();
            }
            else
            {
                // With no focused row, the form stays open and the user is asked to select one.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Grid events
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto-filter row, so they are
            // skipped.
            if ((e.RowHandle >= 0) && (!Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan"))))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
        /// <summary>
        /// The arguments are cast to DXMouseEventArgs to get the click location for the hit test
        /// against the view.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var mEventArgs = e as DevExpress.Utils.DXMouseEventArgs;
            var info = (sender as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(mEventArgs.Location);

            // Only double clicks on a data row or its edit form open the editor. Clicks on
            // headers, the find panel or empty space do not.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.EditForm)
            {
                // Negative handles, such as the auto-filter row, do not open the editor, even when
                // the hit test reports a row.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// The context menu opens only for right clicks on a data row. Headers, the find panel and
        /// the filter row get no menu.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);
            if (hi.InDataRow)
            {
                // Control.MousePosition is in screen coordinates, which ShowPopup takes, unlike
                // e.Location, which is relative to the grid.
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }
        /// <summary>
        /// Receives clicks from every item of barManGrid, so the item name and the menu that owns
        /// the link are checked before copying.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = (StraniJezik)mxgvMain.GetFocusedRow();

            // The cell value is read before the null check, and with no focused row the clipboard
            // is left untouched.
            object obCell = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selected == null)
            {
                return;
            }

            if (selected != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null value clears the clipboard instead, since Clipboard.SetText
                // rejects empty text.
                if (obCell != null && obCell.ToString().Length > 0)
                {
                    Clipboard.SetText(obCell.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Data update events methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void frmAdd_DataUpdatedStraniJezik(Object sender, StraniJezik e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi Strani jezik: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }
        /// <summary>
        /// Same flow as the add handler, with an update log entry. Focus returns to the edited
        /// record even if its new name or active flag moves it in the sort.
        /// </summary>
        private async void frmEdit_DataUpdatedStraniJezik(Object sender, StraniJezik e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran Strani jezik: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        /// <summary>
        /// Events
        /// </summary>
        public event EventHandler<StraniJezik> DataSelectedStraniJezik;
        // Invoke the Changed event
        private void OnDataSelectedStraniJezik(StraniJezik mStraniJezik)
        {
            // With no subscribers, nothing is raised.
            DataSelectedStraniJezik?.Invoke(this, mStraniJezik);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid, buttons and panels are
            // released by the base class through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls, wires every event handler used above, and loads texts, images and
        /// layout from the form's resources. BeginInit and SuspendLayout are paired with EndInit
        /// and ResumeLayout at the end, so settings apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStraniJezik));
            barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            mxpanGrid = new mxPanelControl();
            mxgMain = new mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            colNapomena = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            myGridControlPanel1 = new myGridControlPanel();
            mxbtnDelete = new mxSimpleButton();
            mxpanControls = new mxPanelControl();
            mxbtnAcceptSelection = new mxSimpleButton();
            mxbtnAdd = new mxSimpleButton();
            mxbtnEdit = new mxSimpleButton();
            mxbtnRefresh = new mxSimpleButton();
            barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            barManGrid = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            bHeader2 = new DevExpress.XtraBars.BarHeaderItem();
            bbtnCopy = new DevExpress.XtraBars.BarButtonItem();
            popGridMenu = new DevExpress.XtraBars.PopupMenu(components);
            mxtlpMain = new mxTablePanel();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((ISupportInitialize)mxpanGrid).BeginInit();
            mxpanGrid.SuspendLayout();
            ((ISupportInitialize)mxgMain).BeginInit();
            ((ISupportInitialize)mxgvMain).BeginInit();
            ((ISupportInitialize)mxpanControls).BeginInit();
            mxpanControls.SuspendLayout();
            ((ISupportInitialize)barManGrid).BeginInit();
            ((ISupportInitialize)popGridMenu).BeginInit();
            ((ISupportInitialize)mxtlpMain).BeginInit();
            mxtlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            resources.ApplyResources(barDockControl1, "barDockControl1");
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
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
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNaziv, colOpis, colNapomena, colIsAktivan });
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
            mxgvMain.MouseUp += mxgvMain_MouseUp;
            mxgvMain.DoubleClick += mxgvMain_DoubleClick;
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
            // colOpis
            // 
            resources.ApplyResources(colOpis, "colOpis");
            colOpis.FieldName = "Opis";
            colOpis.Name = "colOpis";
            // 
            // colNapomena
            // 
            resources.ApplyResources(colNapomena, "colNapomena");
            colNapomena.FieldName = "Napomena";
            colNapomena.Name = "colNapomena";
            // 
            // colIsAktivan
            // 
            resources.ApplyResources(colIsAktivan, "colIsAktivan");
            colIsAktivan.FieldName = "IsAktivan";
            colIsAktivan.Name = "colIsAktivan";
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
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnDelete, "mxbtnDelete");
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Click += mxbtnDelete_Click;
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
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.mxUID = null;
            mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            mxbtnAcceptSelection.Click += mxbtnAcceptSelection_Click;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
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
            mxbtnEdit.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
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
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            resources.ApplyResources(mxbtnRefresh, "mxbtnRefresh");
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            resources.ApplyResources(barDockControl3, "barDockControl3");
            barDockControl3.Manager = barManGrid;
            // 
            // barManGrid
            // 
            barManGrid.DockControls.Add(barDockControlTop);
            barManGrid.DockControls.Add(barDockControlBottom);
            barManGrid.DockControls.Add(barDockControl3);
            barManGrid.DockControls.Add(barDockControl2);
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
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            resources.ApplyResources(barDockControl2, "barDockControl2");
            barDockControl2.Manager = barManGrid;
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
            // popGridMenu
            // 
            popGridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(bHeader2),
                new DevExpress.XtraBars.LinkPersistInfo(bbtnCopy)});
            popGridMenu.Manager = barManGrid;
            popGridMenu.Name = "popGridMenu";
            // 
            // mxtlpMain
            // 
            mxtlpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            mxtlpMain.Controls.Add(mxpanGrid);
            mxtlpMain.Controls.Add(mxpanControls);
            resources.ApplyResources(mxtlpMain, "mxtlpMain");
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            mxtlpMain.UseSkinIndents = true;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            // 
            // frmStraniJezik
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControl3);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmStraniJezik.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmStraniJezik";
            Activated += frmStraniJezik_Activated;
            Shown += frmStraniJezik_Shown;
            KeyDown += frmStraniJezik_KeyDown;
            ((ISupportInitialize)mxpanGrid).EndInit();
            mxpanGrid.ResumeLayout(false);
            ((ISupportInitialize)mxgMain).EndInit();
            ((ISupportInitialize)mxgvMain).EndInit();
            ((ISupportInitialize)mxpanControls).EndInit();
            mxpanControls.ResumeLayout(false);
            ((ISupportInitialize)barManGrid).EndInit();
            ((ISupportInitialize)popGridMenu).EndInit();
            ((ISupportInitialize)mxtlpMain).EndInit();
            mxtlpMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
