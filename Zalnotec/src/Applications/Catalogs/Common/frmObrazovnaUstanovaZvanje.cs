/*
 * Lists the title records that belong to one parent ObrazovnaUstanova, which is passed to the
 * constructor, and lets the user add, edit, delete, copy or select them. Every read goes through
 * LoadData, which queries a fresh ZalnotecDataContext and then restores the user's scroll
 * position, find text and filter. Add and edit open frmObrazovnaUstanovaZvanjeAddEdit modally, and
 * its update event reloads the grid with the saved record focused. User rights are fetched in the
 * Shown handler before the first load. In MDI mode, a successful first load enables a reload on
 * every activation, and in selection mode the accepted row is handed out through
 * DataSelectedObrazovnaUstanovaZvanje.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.ZalnotecData;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmObrazovnaUstanovaZvanje : XtraForm
    {

        #region VAR

        /// <summary>
        /// Replaced in the Shown handler before the first load; LoadData returns false whenever
        /// isReadAllowed is false, and the write flags turn off add and delete.
        /// </summary>
        private Models.Custom.BelveRen.UserRights userRights = new();
        /// <summary>
        /// Set only after the first successful load of an MDI child, so the Activated handler does
        /// not reload before that load has finished.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// The constructor argument, kept apart from the Form.IsMdiChild property; it drives the
        /// Enter and Escape shortcuts.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Raised with the focused record when a selection is accepted, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<ObrazovnaUstanovaZvanje> DataSelectedObrazovnaUstanovaZvanje;
        /// <summary>
        /// Parent whose records are queried and passed to the add/edit dialog; add and edit do
        /// nothing while it is null.
        /// </summary>
        private readonly ObrazovnaUstanova selObrazovnaUstanova;

        #endregion

        #region INIT

        public frmObrazovnaUstanovaZvanje(bool isMdiChild, bool isSelectionModeEnabled, ObrazovnaUstanova obrazovnaUstanova)
        {
            InitializeComponent();
            this.mxgMain.mxUID = "647eeef6-736e-4a0e-8379-43c0b59182fe";

            // As a popup, the form is sized to a fraction of the current screen's working area and
            // centred; any failure is swallowed, leaving the designer size in place.
            if (!isMdiChild)
            {
                try
                {
                    Screen currentScreen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(currentScreen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(currentScreen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // With a working area at 0,0 of 1920 x 1080, Top becomes 108 and Left 192.
                    this.Top = currentScreen.WorkingArea.Top + (currentScreen.WorkingArea.Height - this.Height) / 2;
                    this.Left = currentScreen.WorkingArea.Left + (currentScreen.WorkingArea.Width - this.Width) / 2;
                }
                catch { }
                // The accept button shows only for a popup opened in selection mode, so Enter does
                // nothing in every other case.
                this.mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                this.mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.selObrazovnaUstanova = obrazovnaUstanova;

            if (selObrazovnaUstanova != null)
            {
                // A caption "X" becomes "X (Naziv)", naming the parent whose records are shown.
                this.Text += " (" + selObrazovnaUstanova.Naziv + ")";
            }
        }

        private async void frmObrazovnaUstanovaZvanje_Shown(object sender, EventArgs e)
        {
            // Rights are read before LoadData so that the first load already sees the read and
            // write flags.
            this.userRights = Settings.Global.GlobalSettings.userAccessControl.CheckUserRights(Settings.Global.GlobalSettings.currentUserRightsLevel, "XMK001");

            if (await LoadData())
            {
                // This checks the runtime Form.IsMdiChild property, not the constructor argument.
                if (this.IsMdiChild)
                {
                    this.isOpenedInMdiChildMode = true;
                }
            }
        }

        private async void frmObrazovnaUstanovaZvanje_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // The focused record is captured before reloading so that LoadData can find it
                // again by Id in the new list; with no focused row, the grid is reloaded without
                // moving focus.
                ObrazovnaUstanovaZvanje focusedRowObjekat = (ObrazovnaUstanovaZvanje)this.mxgvMain.GetFocusedRow();
                if (focusedRowObjekat != null)
                {
                    await LoadData(focusedRowObjekat);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts arrive here before the grid
        /// handles them. Each one respects its button's Enabled state, so limits set by rights or
        /// by an empty list also apply to the keys. The checks are an else-if chain, so only the
        /// first match runs.
        /// </summary>
        private void frmObrazovnaUstanovaZvanje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert && this.mxbtnAdd.Enabled)
            {
                this.mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F2 && this.mxbtnEdit.Enabled)
            {
                this.mxbtnEdit_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5 && this.mxbtnRefresh.Enabled)
            {
                this.mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && this.mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                this.mxbtnDelete_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Enter)
            {
                this.mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Escape && Settings.Global.GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                this.Close();
            }
        }

        #endregion

        #region LOAD DATA

        /// <summary>
        /// Returns false when reading is not allowed or the query fails. After a successful query
        /// it returns true, even if refocusing throws.
        /// </summary>
        private async Task<bool> LoadData(ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = null, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new())
                {
                    if (!this.userRights.isReadAllowed) { return false; }

                    // Scroll, find text and filter are saved before DataSource is replaced and
                    // restored afterwards, so a reload keeps the user's view.
                    int topRowInd = this.mxgvMain.TopRowIndex;
                    string currentFindString = this.mxgvMain.FindFilterText;
                    string currentFilterString = this.mxgvMain.ActiveFilterString;

                    // Sorting descending on a bool puts active records first; Naziv and then Id
                    // give a stable order among equal names. AsNoTracking fits because the context
                    // is disposed right after the load.
                    this.mxgMain.DataSource = await db.ObrazovnaUstanovaZvanje.Where(x => x.ObrazovnaUstanova_Id == selObrazovnaUstanova.Id).OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv).ThenBy(x => x.Id).AsNoTracking().ToListAsync();

                    this.mxgvMain.FindFilterText = currentFindString;
                    this.mxgvMain.ActiveFilterString = currentFilterString;
                    this.mxgvMain.TopRowIndex = topRowInd;

                    // Edit and delete are disabled only when the list is empty and enabled
                    // otherwise.
                    if (this.mxgMain.DataSource != null && ((List<ObrazovnaUstanovaZvanje>)this.mxgMain.DataSource).Count <= 0)
                    {
                        this.mxbtnEdit.Enabled = false;
                        this.mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        this.mxbtnEdit.Enabled = true;
                        this.mxbtnDelete.Enabled = true;
                    }

                    // Rights then override add and delete, but edit keeps the state set just
                    // above.
                    if (this.userRights.isProgramInReadOnlyMode || !this.userRights.isWriteAllowed)
                    {
                        this.mxbtnAdd.Enabled = this.mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception exc)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, exc);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                if (obrazovnaUstanovaZvanje != null)
                {
                    // The record is found by Id, not by reference, because the reload produced new
                    // objects.
                    int rowHandle = this.mxgvMain.LocateByValue(this.colId.FieldName, obrazovnaUstanovaZvanje.Id);
                    this.mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                if (obrazovnaUstanovaZvanje == null && handle != null)
                {
                    // Negative handles are skipped; for example, the -1 produced by deleting row 0
                    // leaves focus wherever the grid puts it.
                    if (handle.Value >= 0) { this.mxgvMain.FocusedRowHandle = handle.Value; }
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

        #region USER_EVENTS

        /// <summary>
        /// Wired up by the add button; the reload focuses the new record.
        /// </summary>
        private async void frmAdd_DataUpdatedObrazovnaUstanovaZvanje(object sender, ObrazovnaUstanovaZvanje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Dodana Obrazovna ustanova (zvanje): ID: " + e.Id + " -> Naziv: " + e.Naziv);
            await LoadData(e);
        }

        /// <summary>
        /// Wired up by the edit button; the reload focuses the edited record.
        /// </summary>
        private async void frmEdit_DataUpdatedObrazovnaUstanovaZvanje(object sender, ObrazovnaUstanovaZvanje e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Ažurirana obrazovna ustanova (zvanje): ID: " + e.Id + " -> Naziv: " + e.Naziv);
            await LoadData(e);
        }

        private void OnDataSelectedObrazovnaUstanovaZvanje(ObrazovnaUstanovaZvanje mObrazovnaUstanovaZvanje)
        {
            this.DataSelectedObrazovnaUstanovaZvanje?.Invoke(this, mObrazovnaUstanovaZvanje);
        }

        #endregion

        #region GRID_EVENTS

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as the auto filter row, are skipped; inactive data rows get
            // the skin's critical fore colour.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(this.mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            #region STANDARD

            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            // Edit opens only when the double-click hits a cell or the empty area below the rows
            // and a data row is focused; clicks on headers and the find panel are ignored.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.EmptyRow)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                { 
                    this.mxbtnEdit_Click(sender, e);
                }
            }

            #endregion
        }

        #endregion

        #region BUTTON_EVENTS

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            if (selObrazovnaUstanova != null)
            {
                // A null record makes the dialog create a new one. The handler is attached before
                // ShowDialog, so the event raised while the modal dialog is open reaches it.
                frmObrazovnaUstanovaZvanjeAddEdit ofrm = new frmObrazovnaUstanovaZvanjeAddEdit(null, selObrazovnaUstanova);
                ofrm.DataUpdatedObrazovnaUstanovaZvanje += frmAdd_DataUpdatedObrazovnaUstanovaZvanje;
                ofrm.ShowDialog();
            }
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = (ObrazovnaUstanovaZvanje)this.mxgvMain.GetFocusedRow();
            if (obrazovnaUstanovaZvanje != null && selObrazovnaUstanova != null)
            {
                frmObrazovnaUstanovaZvanjeAddEdit ofrm = new frmObrazovnaUstanovaZvanjeAddEdit(obrazovnaUstanovaZvanje, selObrazovnaUstanova);
                ofrm.DataUpdatedObrazovnaUstanovaZvanje += frmEdit_DataUpdatedObrazovnaUstanovaZvanje;
                ofrm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = (ObrazovnaUstanovaZvanje)this.mxgvMain.GetFocusedRow();
                if (obrazovnaUstanovaZvanje != null &&
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int handle = this.mxgvMain.FocusedRowHandle;
                    using (ZalnotecDataContext db = new())
                    {
                        // The row is looked up again by Id in a new context; if it is already
                        // gone, nothing is removed and the grid is not reloaded.
                        ObrazovnaUstanovaZvanje entity = db.ObrazovnaUstanovaZvanje.Where(x => x.Id == obrazovnaUstanovaZvanje.Id).FirstOrDefault();
                        if (entity != null)
                        {
                            db.ObrazovnaUstanovaZvanje.Remove(entity);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, "Izbrisana Obrazovna ustanova (zvanje): ID: " + entity.Id + " -> Naziv: " + entity.Naziv);
                            // Smanji vrednost handle-a za ID jedinice koji je napustio grid
                            handle--;
                            // For example, deleting the row at handle 3 reloads with handle 2
                            // focused, the row just above the removed one.
                            await LoadData(null, handle);
                        }

                    }
                }
            }
            catch (DbUpdateException exDB)
            {
                // A delete blocked by references is recognised when the inner message contains
                // both DELETE and REFERENCE, in any case; every other database error gets the
                // generic dialog.
                if (exDB.InnerException != null && exDB.InnerException.Message.ToUpper().Contains("DELETE") && exDB.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exDB);
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Scroll, find and filter are cleared before LoadData, which saves and restores these
            // same values, so a refresh gives a full reset rather than keeping the view.
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // This guard is needed because Enter reaches this method even when the button is
            // hidden or disabled.
            if (!this.mxbtnAcceptSelection.Enabled || !this.mxbtnAcceptSelection.Visible)
            {
                return;
            }
            ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = (ObrazovnaUstanovaZvanje)this.mxgvMain.GetFocusedRow();
            if (obrazovnaUstanovaZvanje != null)
            {
                // The event fires before Close, so subscribers get the record while this form is
                // still open.
                this.OnDataSelectedObrazovnaUstanovaZvanje(obrazovnaUstanovaZvanje);
                this.Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region MOUSE_EVENTS

        #region RIGHT_CLICK_EVENTS

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup opens only on a right-click over a data row; other areas keep the grid's
            // own menus.
            if (e.Button != MouseButtons.Right) { return; }

            GridHitInfo hi = this.mxgvMain.CalcHitInfo(e.Location);
            if (hi.InDataRow)
            {
                this.popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            ObrazovnaUstanovaZvanje obrazovnaUstanovaZvanje = (ObrazovnaUstanovaZvanje)this.mxgvMain.GetFocusedRow();
            // The value comes from the focused row and focused column, that is, the cell focused
            // when the menu item is clicked.
            object cellValue = this.mxgvMain.GetFocusedRowCellValue(this.mxgvMain.FocusedColumn.FieldName);
            if (obrazovnaUstanovaZvanje != null)
            {
                // Kopiraj vrednost celije u kojoj je sledeci klik
                if (obrazovnaUstanovaZvanje != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
                {
                    // A null or empty value clears the clipboard instead of copying an empty
                    // string.
                    if (cellValue != null && cellValue.ToString().Length > 0)
                    {
                        Clipboard.SetText(cellValue.ToString());
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
