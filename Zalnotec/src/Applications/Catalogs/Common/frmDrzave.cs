/*
 * Shows the Drzava table in a DevExpress grid with add, edit, delete, refresh and cell copy, and
 * can also act as a picker that hands the focused country to a subscriber. The constructor picks
 * the mode, and Shown then fetches the user's rights before the first load. LoadData is the single
 * place that sets the grid's DataSource and the Enabled state of the edit, delete and add buttons.
 * The add and edit dialogs, delete, refresh and later MDI activations all return to LoadData.
 * Keyboard shortcuts go through the same handlers as the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Zalnotec.Applications.Catalogs.Common
{
    /// <summary>
    /// The isMdiChild constructor argument fixes the mode for the form's lifetime: it decides the
    /// accept button's visibility and whether Enter and Escape do anything.
    /// </summary>
    public class frmDrzave : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// LoadData reads this for read, write and read-only checks. It is meaningful only after
        /// Shown has replaced the constructor's default instance.
        /// </summary>
        private Zalnotec.Models.Custom.BelveRen.UserRights userRights;
        /// <summary>
        /// Set only after Shown's first load succeeds while the form has an MDI parent. Until then
        /// Activated skips its reload, so no query runs with the default rights.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag, distinct from the Form.IsMdiChild property. Only the Enter and Escape
        /// branches of KeyDown read it.
        /// </summary>
        private readonly bool isMdiChild;
        private System.ComponentModel.IContainer components;
        private Zalnotec.mxControls.mxTablePanel mxtlpMain;
        private Zalnotec.mxControls.mxPanelControl mxpanGrid;
        private Zalnotec.mxControls.mxGridControl mxgMain;
        /// <summary>
        /// Rows are Drzava objects, so each GetFocusedRow result in this form is cast to Drzava.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView mxgvMain;
        /// <summary>
        /// Never made visible in the designer code, yet LoadData uses its FieldName to find a row
        /// by Id.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colKod;
        private DevExpress.XtraGrid.Columns.GridColumn colPozivniBroj;
        private DevExpress.XtraGrid.Columns.GridColumn colEU;
        private DevExpress.XtraGrid.Columns.GridColumn colAktivan;
        private DevExpress.XtraGrid.Columns.GridColumn colOSTALO;
        private DevExpress.XtraGrid.Columns.GridColumn colISOnumber;
        private Zalnotec.myControls.myGridControlPanel myGridControlPanel1;
        private Zalnotec.mxControls.mxPanelControl mxpanControls;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAdd;
        private Zalnotec.mxControls.mxSimpleButton mxbtnEdit;
        private Zalnotec.mxControls.mxSimpleButton mxbtnRefresh;
        private Zalnotec.mxControls.mxSimpleButton mxbtnDelete;
        private Zalnotec.mxControls.mxSimpleButton mxbtnAcceptSelection;
        /// <summary>
        /// Right-click menu over data rows; barManGrid_ItemClick handles its Copy item.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popGridMenu;
        private DevExpress.XtraBars.BarHeaderItem bHeader2;
        private DevExpress.XtraBars.BarButtonItem bbtnCopy;
        private DevExpress.XtraBars.BarManager barManGrid;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        /// <summary>
        /// Raised only from the accept path with a non-null country, before the form closes.
        /// </summary>
        public event EventHandler<Zalnotec.Models.ZalnotecData.Drzava> DataSelectedDrzava;

        /// <summary>
        /// No data is loaded here; the first query waits for Shown, after the rights are known.
        /// </summary>
        public frmDrzave(bool isMdiChild)
        {
            // A default instance, so the field is never null before Shown replaces it.
            userRights = new Zalnotec.Models.Custom.BelveRen.UserRights();

            InitializeComponent();
            // Set after InitializeComponent, which assigns an empty string, so this value is the
            // one that stays.
            mxgMain.mxUID = "5eeb7fd6-2339-4112-ad2e-17848a677eec";

            // In picker mode the form takes 80% of the screen's working area and shows the accept
            // button. For a 1920x1040 area at 0,0 this gives 1536x832 at left 480, top 260. Any
            // failure to size the form is ignored and the designer size is kept.
            if (!isMdiChild)
            {
                try
                {
                    System.Windows.Forms.Screen screenInfo = System.Windows.Forms.Screen.FromControl(this);
                    Width = Convert.ToInt32((screenInfo.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH));
                    Height = Convert.ToInt32((screenInfo.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT));
                    Top = (screenInfo.WorkingArea.Top + screenInfo.WorkingArea.Height) / 4;
                    Left = (screenInfo.WorkingArea.Left + screenInfo.WorkingArea.Width) / 4;
                }
                catch
                {
                }
                // The accept handler returns early while this button is hidden, so in MDI mode
                // Enter could not accept even if it reached the handler.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            // The field is readonly, so this is its only assignment.
            this.isMdiChild = isMdiChild;
        }

        /// <summary>
        /// Runs once, when the form is first displayed.
        /// </summary>
        private async void frmDrzave_Shown(object sender, EventArgs e)
        {
            // Rights must be fetched before LoadData, which checks read and write access. Until
            // then userRights holds the default instance from the constructor.
            userRights = Zalnotec.Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Zalnotec.Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");

            // A false result (no read rights, or a failed query) leaves isOpenedInMdiChildMode
            // false, so later activations never reload.
            if (await LoadData())
            {
                // IsMdiChild is the Form property, set when the form has an MDI parent. It is not
                // the isMdiChild constructor flag.
                if (IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// This runs on every activation once Shown has loaded data in MDI mode. It picks up
        /// changes made in other windows and keeps the focused country when there is one.
        /// </summary>
        private async void frmDrzave_Activated(object sender, EventArgs e)
        {
            // Also skips activations that come before Shown has finished its first load.
            if (isOpenedInMdiChildMode)
            {
                // Captured before the reload replaces DataSource, so the same country can be found
                // again by Id.
                Zalnotec.Models.ZalnotecData.Drzava drzava = (Zalnotec.Models.ZalnotecData.Drzava)mxgvMain.GetFocusedRow();

                if (drzava != null)
                {
                    await LoadData(drzava);
                }
                else
                {
                    // With no focused row, no focus target is passed to LoadData.
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the grid. Each shortcut
        /// checks its button's Enabled state, so rights limits apply to keys as well as clicks.
        /// </summary>
        private void frmDrzave_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Each handler is called directly with the KeyEventArgs passed as its EventArgs.
            if (e.KeyCode == System.Windows.Forms.Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                if (mxbtnEdit.Enabled)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F5)
            {
                if (mxbtnRefresh.Enabled)
                {
                    mxbtnRefresh_Click(sender, e);
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                // Reached only when the active control is not a TextBoxBase, so Delete still edits
                // text there instead of deleting a country.
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
            else if (!isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter in picker mode goes straight to the accept handler, which checks the
                // button's state itself.
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == System.Windows.Forms.Keys.Escape && Zalnotec.Settings.Global.GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes without raising DataSelectedDrzava, so a subscriber receives no
                // country.
                Close();
            }
        }

        /// <summary>
        /// Reloads the grid and reapplies focus. Returns false only when the user lacks read rights
        /// or the query fails. A failure to restore focus still returns true, because the data
        /// itself was loaded.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> LoadData(Zalnotec.Models.ZalnotecData.Drzava drzava = null, int? handle = null)
        {
            // The query and the focus restore sit in separate try blocks, so an error while
            // restoring focus is never reported as a data refresh error.
            try
            {
                // A new context is created for each load and disposed when the block ends,
                // including on the early return.
                using (Zalnotec.Models.ZalnotecData.ZalnotecDataContext db = new Zalnotec.Models.ZalnotecData.ZalnotecDataContext())
                {
                    // Without read rights nothing is queried and the buttons keep their designer
                    // state.
                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    // The find text, filter and scroll position are saved before DataSource is
                    // replaced and put back afterwards, so a reload keeps what the user was
                    // looking at. Swapping these steps would lose the user's search on every
                    // refresh.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;

                    // Active countries come first, then everything is sorted by name. AsNoTracking
                    // is enough here because delete and edit load their own entities.
                    List<Zalnotec.Models.ZalnotecData.Drzava> dataSource = await db.Drzava.OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();
                    mxgMain.DataSource = dataSource;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and delete need at least one row. The rights check below then runs
                    // after this step, so it can switch add and delete off again. Reordering the
                    // two would re-enable delete for read-only users.
                    if (dataSource != null && dataSource.Count <= 0)
                    {
                        // ToListAsync returns a list, not null, so the Count test decides. An
                        // empty table disables edit and delete.
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = mxbtnDelete.Enabled = true;
                    }

                    // Add is only ever switched off here. With write rights it keeps whatever
                    // Enabled state it already had.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the user sees the dialog.
                Zalnotec.Handlers.LogHandler.ErrorLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, ex);

                _ = DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.generalDataRefreshError + Environment.NewLine + Zalnotec.Localization.AppStringGlobal.contactSupportSoft, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Shown then leaves the MDI flag unset.
                return false;
            }

            try
            {
                // Focus goes to the passed entity if there is one, otherwise to the passed row
                // handle. A negative handle leaves focus wherever the grid puts it.
                if (drzava != null)
                {
                    // When the Id is not in the new data, LocateByValue returns an invalid row
                    // handle and that handle is assigned. Any exception goes to the catch below,
                    // which still returns true.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, drzava.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (drzava == null && handle != null)
                {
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
                // A focus error is swallowed, and the caller only learns that the data loaded.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new entry. The dialog is modal, so the reload
            // triggered by its event happens before ShowDialog returns.
            frmDrzaveAddEdit frmAdd = new frmDrzaveAddEdit(null);
            // A new dialog instance is used for each add, so handlers never pile up on a shared
            // form.
            frmAdd.DataUpdatedDrzava += new EventHandler<Zalnotec.Models.ZalnotecData.Drzava>(frmAdd_DataUpdatedDrzave);
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // When GetFocusedRow returns null, nothing opens.
            Zalnotec.Models.ZalnotecData.Drzava drzava = (Zalnotec.Models.ZalnotecData.Drzava)mxgvMain.GetFocusedRow();
            if (drzava != null)
            {
                // The grid object comes from a no-tracking query in a disposed context. The reload
                // after saving replaces it in the grid.
                frmDrzaveAddEdit frmEdit = new frmDrzaveAddEdit(drzava);
                frmEdit.DataUpdatedDrzava += new EventHandler<Zalnotec.Models.ZalnotecData.Drzava>(frmEdit_DataUpdatedDrzave);
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Has no rights check of its own; it relies on the button being disabled, and the Delete
        /// key checks Enabled before calling it.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Zalnotec.Models.ZalnotecData.Drzava drzava = (Zalnotec.Models.ZalnotecData.Drzava)mxgvMain.GetFocusedRow();

                // Button2, No, is the default, so pressing Enter at the prompt cancels the delete.
                if (drzava != null && DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.generalSureYouWantToDeleteSelectedData, Zalnotec.Localization.AppStringGlobal.generalQuestionTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The handle is taken before the reload, so the focus position is known while
                    // the deleted row still exists.
                    int handle = mxgvMain.FocusedRowHandle;

                    // A new context is needed because the grid's object belongs to no live context
                    // and cannot be removed directly.
                    using (Zalnotec.Models.ZalnotecData.ZalnotecDataContext db = new Zalnotec.Models.ZalnotecData.ZalnotecDataContext())
                    {
                        // The row is re-read by Id in a fresh context, so a row already removed
                        // elsewhere is skipped silently with no reload.
                        Zalnotec.Models.ZalnotecData.Drzava selectedDrzava = db.Drzava.Where(x => x.Id == drzava.Id).FirstOrDefault();

                        if (selectedDrzava != null)
                        {
                            db.Drzava.Remove(selectedDrzava);
                            // SaveChanges runs synchronously. A database refusal such as a foreign
                            // key violation surfaces as DbUpdateException below, leaving the grid
                            // unchanged.
                            db.SaveChanges();

                            // Logged only after the save succeeded, using the re-read entity's
                            // values.
                            Zalnotec.Handlers.LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, "Izbrisana država: ID: " + selectedDrzava.Id + " -> Naziv: " + selectedDrzava.Naziv, "");

                            // Focus moves to the row above the deleted one. For example, deleting
                            // at handle 3 refocuses handle 2. Deleting the first row gives -1,
                            // which LoadData ignores.
                            handle--;
                            // The reload opens its own context, while this one stays open until
                            // the using block ends.
                            await LoadData(handle: handle);
                        }
                    }
                }
            }
            catch (Microsoft.EntityFrameworkCore.DbUpdateException dbueEx)
            {
                // The inner message is upper-cased, so the DELETE and REFERENCE match ignores
                // case. Only a message containing both words gets the "still referenced" text.
                // Every other update error gets the generic dialog.
                if (dbueEx.InnerException != null && dbueEx.InnerException.Message.ToUpper().Contains("DELETE") && dbueEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    _ = DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, Zalnotec.Localization.AppStringGlobal.generalErrorTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(Zalnotec.Localization.AppStringGlobal.generalErrorMessage, dbueEx, false);
                }
            }
            catch (Exception ex)
            {
                // Neither error path reloads, so the grid still shows the row the user tried to
                // delete.
                Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(Zalnotec.Localization.AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        /// <summary>
        /// Unlike the reloads elsewhere, this clears the find text, filter and scroll first.
        /// LoadData then saves and restores the cleared values, so the full list shows from the
        /// top.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // The Enter key calls this method directly, so the button's state is rechecked here. A
            // hidden or disabled button must not accept a selection.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }

            // Only a data row yields a country, so a focused group or filter row ends up in the
            // info message branch.
            Zalnotec.Models.ZalnotecData.Drzava drzava = (Zalnotec.Models.ZalnotecData.Drzava)mxgvMain.GetFocusedRow();

            if (drzava != null)
            {
                // Subscribers receive the country before the form closes.
                OnDataSelectedDrzava(drzava);
                Close();
            }
            else
            {
                // The form stays open, so the user can pick a row and try again.
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.AppStringGlobal.rowSelectionNeeded, Zalnotec.Localization.AppStringGlobal.generalInfoTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The grid calls this for each row it paints. The cell is read by field name, not through
        /// colAktivan.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to group and auto-filter rows, which have no data. Only real
            // rows of inactive countries are coloured.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                // Convert.ToBoolean(null) returns false, so a row with a null Aktivan is coloured
                // as inactive too.
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        /// <summary>
        /// The view's DoubleClick passes plain EventArgs, which is cast to DXMouseEventArgs to get
        /// the click point.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(ea.Location);

            // Only a double-click on a column or data cell opens the editor, and only when a data
            // row is focused.
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
            {
                // A double-click on a column header also reaches here, and edit then opens for
                // whichever row is focused.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Only the right button is handled; the menu opens at the cursor's screen position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);

            // The menu opens only over a data row, so a focused row exists when Copy runs.
            if (hi.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// The bar manager sends clicks from all of its items here, so the link and item are
        /// checked before acting.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Zalnotec.Models.ZalnotecData.Drzava drzava = (Zalnotec.Models.ZalnotecData.Drzava)mxgvMain.GetFocusedRow();
            // Read from the focused column, so Copy takes the focused cell of the focused row.
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (drzava == null)
            {
                // Copy does nothing when no country is focused.
                return;
            }

            // Only the Copy item on the grid popup acts; clicks from any other link or item fall
            // through.
            if (drzava != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // An empty or null cell clears the clipboard rather than leaving an older value
                // there to be pasted.
                if (cellValue != null && cellValue.ToString().Length > 0)
                {
                    System.Windows.Forms.Clipboard.SetText(cellValue.ToString());
                }
                else
                {
                    System.Windows.Forms.Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// After a save, the reload focuses the saved country through its Id.
        /// </summary>
        private async void frmAdd_DataUpdatedDrzave(object sender, Zalnotec.Models.ZalnotecData.Drzava e)
        {
            // e is the country the dialog reports, and its Id and name are logged before the
            // reload.
            Zalnotec.Handlers.LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, "Dodana nova država: ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }
        /// <summary>
        /// Same as the add handler except for the log text.
        /// </summary>
        private async void frmEdit_DataUpdatedDrzave(object sender, Zalnotec.Models.ZalnotecData.Drzava e)
        {
            Zalnotec.Handlers.LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, "Ažurirana država: ID: " + e.Id + " -> Naziv: " + e.Naziv, "");
            await LoadData(e);
        }

        private void OnDataSelectedDrzava(Zalnotec.Models.ZalnotecData.Drzava mDrzava)
        {
            // With no subscribers the ?. makes this a no-op, and the accept path still closes the
            // form.
            DataSelectedDrzava?.Invoke(this, mDrzava);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container owns popGridMenu and barManGrid, which were created with it,
            // so disposing it releases both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrzave));
            mxtlpMain = new Zalnotec.mxControls.mxTablePanel();
            mxpanGrid = new Zalnotec.mxControls.mxPanelControl();
            mxgMain = new Zalnotec.mxControls.mxGridControl();
            mxgvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            colKod = new DevExpress.XtraGrid.Columns.GridColumn();
            colPozivniBroj = new DevExpress.XtraGrid.Columns.GridColumn();
            colEU = new DevExpress.XtraGrid.Columns.GridColumn();
            colAktivan = new DevExpress.XtraGrid.Columns.GridColumn();
            colOSTALO = new DevExpress.XtraGrid.Columns.GridColumn();
            colISOnumber = new DevExpress.XtraGrid.Columns.GridColumn();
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
            mxtlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxtlpMain.Location = new System.Drawing.Point(0, 0);
            mxtlpMain.mxUID = null;
            mxtlpMain.Name = "mxtlpMain";
            mxtlpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            mxtlpMain.Size = new System.Drawing.Size(820, 604);
            mxtlpMain.TabIndex = 8;
            mxtlpMain.UseSkinIndents = true;
            // 
            // mxpanGrid
            // 
            mxtlpMain.SetColumn(mxpanGrid, 0);
            mxpanGrid.Controls.Add(mxgMain);
            mxpanGrid.Controls.Add(myGridControlPanel1);
            mxpanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanGrid.Location = new System.Drawing.Point(13, 77);
            mxpanGrid.mxUID = null;
            mxpanGrid.Name = "mxpanGrid";
            mxtlpMain.SetRow(mxpanGrid, 1);
            mxpanGrid.Size = new System.Drawing.Size(794, 514);
            mxpanGrid.TabIndex = 1;
            // 
            // mxgMain
            // 
            mxgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            mxgMain.Location = new System.Drawing.Point(2, 34);
            mxgMain.MainView = mxgvMain;
            mxgMain.mxUID = "";
            mxgMain.Name = "mxgMain";
            mxgMain.Size = new System.Drawing.Size(790, 478);
            mxgMain.TabIndex = 5;
            mxgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mxgvMain });
            // 
            // mxgvMain
            // 
            mxgvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colId, colNaziv, colKod, colPozivniBroj, colEU, colAktivan, colOSTALO, colISOnumber });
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
            colId.Caption = "Id";
            colId.FieldName = "Id";
            colId.Name = "colId";
            // 
            // colNaziv
            // 
            colNaziv.Caption = "Naziv";
            colNaziv.FieldName = "Naziv";
            colNaziv.Name = "colNaziv";
            colNaziv.Visible = true;
            colNaziv.VisibleIndex = 0;
            // 
            // colKod
            // 
            colKod.Caption = "Kod";
            colKod.FieldName = "Kod";
            colKod.Name = "colKod";
            colKod.Visible = true;
            colKod.VisibleIndex = 1;
            // 
            // colPozivniBroj
            // 
            colPozivniBroj.AppearanceCell.Options.UseTextOptions = true;
            colPozivniBroj.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            colPozivniBroj.Caption = "Pozivni broj";
            colPozivniBroj.FieldName = "PozivniBroj";
            colPozivniBroj.Name = "colPozivniBroj";
            colPozivniBroj.Visible = true;
            colPozivniBroj.VisibleIndex = 2;
            // 
            // colEU
            // 
            colEU.AppearanceCell.Options.UseTextOptions = true;
            colEU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colEU.Caption = "EU?";
            colEU.FieldName = "EU";
            colEU.Name = "colEU";
            colEU.Visible = true;
            colEU.VisibleIndex = 4;
            // 
            // colAktivan
            // 
            colAktivan.AppearanceCell.Options.UseTextOptions = true;
            colAktivan.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktivan.AppearanceHeader.Options.UseTextOptions = true;
            colAktivan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAktivan.Caption = "Aktivan?";
            colAktivan.FieldName = "Aktivan";
            colAktivan.Name = "colAktivan";
            colAktivan.Visible = true;
            colAktivan.VisibleIndex = 6;
            // 
            // colOSTALO
            // 
            colOSTALO.AppearanceCell.Options.UseTextOptions = true;
            colOSTALO.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colOSTALO.Caption = "Ostalo?";
            colOSTALO.FieldName = "OSTALO";
            colOSTALO.Name = "colOSTALO";
            colOSTALO.Visible = true;
            colOSTALO.VisibleIndex = 5;
            // 
            // colISOnumber
            // 
            colISOnumber.Caption = "ISO broj";
            colISOnumber.FieldName = "ISOnumber";
            colISOnumber.Name = "colISOnumber";
            colISOnumber.Visible = true;
            colISOnumber.VisibleIndex = 3;
            // 
            // myGridControlPanel1
            // 
            myGridControlPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            myGridControlPanel1.GridControlChild = mxgMain;
            myGridControlPanel1.IsExportShown = true;
            myGridControlPanel1.IsLayoutShown = true;
            myGridControlPanel1.IsRowCountShown = true;
            myGridControlPanel1.Location = new System.Drawing.Point(2, 2);
            myGridControlPanel1.Name = "myGridControlPanel1";
            myGridControlPanel1.Size = new System.Drawing.Size(790, 32);
            myGridControlPanel1.TabIndex = 6;
            // 
            // mxpanControls
            // 
            mxtlpMain.SetColumn(mxpanControls, 0);
            mxpanControls.Controls.Add(mxbtnAcceptSelection);
            mxpanControls.Controls.Add(mxbtnAdd);
            mxpanControls.Controls.Add(mxbtnEdit);
            mxpanControls.Controls.Add(mxbtnRefresh);
            mxpanControls.Controls.Add(mxbtnDelete);
            mxpanControls.Dock = System.Windows.Forms.DockStyle.Fill;
            mxpanControls.Location = new System.Drawing.Point(13, 12);
            mxpanControls.mxUID = null;
            mxpanControls.Name = "mxpanControls";
            mxtlpMain.SetRow(mxpanControls, 0);
            mxpanControls.Size = new System.Drawing.Size(794, 61);
            mxpanControls.TabIndex = 0;
            // 
            // mxbtnAcceptSelection
            // 
            mxbtnAcceptSelection.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            mxbtnAcceptSelection.Appearance.Options.UseTextOptions = true;
            mxbtnAcceptSelection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAcceptSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAcceptSelection.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAcceptSelection.ImageOptions.SvgImage");
            mxbtnAcceptSelection.Location = new System.Drawing.Point(659, 6);
            mxbtnAcceptSelection.mxUID = null;
            mxbtnAcceptSelection.Name = "mxbtnAcceptSelection";
            mxbtnAcceptSelection.Size = new System.Drawing.Size(130, 50);
            mxbtnAcceptSelection.TabIndex = 6;
            mxbtnAcceptSelection.Text = "Prihvati (ENTER)";
            mxbtnAcceptSelection.Click += mxbtnAcceptSelection_Click;
            // 
            // mxbtnAdd
            // 
            mxbtnAdd.Appearance.Options.UseTextOptions = true;
            mxbtnAdd.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnAdd.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnAdd.ImageOptions.SvgImage");
            mxbtnAdd.Location = new System.Drawing.Point(5, 5);
            mxbtnAdd.mxUID = null;
            mxbtnAdd.Name = "mxbtnAdd";
            mxbtnAdd.Size = new System.Drawing.Size(130, 50);
            mxbtnAdd.TabIndex = 0;
            mxbtnAdd.Text = "Dodaj (INS)";
            mxbtnAdd.Click += mxbtnAdd_Click;
            // 
            // mxbtnEdit
            // 
            mxbtnEdit.Appearance.Options.UseTextOptions = true;
            mxbtnEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnEdit.ImageOptions.SvgImage");
            mxbtnEdit.Location = new System.Drawing.Point(141, 5);
            mxbtnEdit.mxUID = null;
            mxbtnEdit.Name = "mxbtnEdit";
            mxbtnEdit.Size = new System.Drawing.Size(130, 50);
            mxbtnEdit.TabIndex = 1;
            mxbtnEdit.Text = "Uredi (F2)";
            mxbtnEdit.Click += mxbtnEdit_Click;
            // 
            // mxbtnRefresh
            // 
            mxbtnRefresh.Appearance.Options.UseTextOptions = true;
            mxbtnRefresh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnRefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnRefresh.ImageOptions.SvgImage");
            mxbtnRefresh.Location = new System.Drawing.Point(413, 5);
            mxbtnRefresh.mxUID = null;
            mxbtnRefresh.Name = "mxbtnRefresh";
            mxbtnRefresh.Size = new System.Drawing.Size(130, 50);
            mxbtnRefresh.TabIndex = 3;
            mxbtnRefresh.Text = "Osvježi (F5)";
            mxbtnRefresh.Click += mxbtnRefresh_Click;
            // 
            // mxbtnDelete
            // 
            mxbtnDelete.Appearance.Options.UseTextOptions = true;
            mxbtnDelete.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            mxbtnDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            mxbtnDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("mxbtnDelete.ImageOptions.SvgImage");
            mxbtnDelete.Location = new System.Drawing.Point(277, 5);
            mxbtnDelete.mxUID = null;
            mxbtnDelete.Name = "mxbtnDelete";
            mxbtnDelete.Size = new System.Drawing.Size(130, 50);
            mxbtnDelete.TabIndex = 2;
            mxbtnDelete.Text = "Izbriši (DEL)";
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
            bHeader2.Caption = "Akcije";
            bHeader2.Id = 2;
            bHeader2.Name = "bHeader2";
            // 
            // bbtnCopy
            // 
            bbtnCopy.Caption = "Kopiraj vrijednost ćelije";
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
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManGrid;
            barDockControlTop.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            barDockControlBottom.Manager = barManGrid;
            barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManGrid;
            barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(820, 0);
            barDockControlRight.Manager = barManGrid;
            barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // frmDrzave
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(820, 604);
            Controls.Add(mxtlpMain);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("frmDrzave.IconOptions.SvgImage");
            KeyPreview = true;
            Name = "frmDrzave";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Države";
            Activated += frmDrzave_Activated;
            Shown += frmDrzave_Shown;
            KeyDown += frmDrzave_KeyDown;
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
    }
}
