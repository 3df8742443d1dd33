/*
 * Shows the tax rates that belong to one tax category in a read-only grid and lets the user add,
 * edit, delete and refresh them through buttons, keyboard shortcuts and double-click, with a
 * right-click menu that copies a cell value. The Shown handler reads the user's rights before the
 * first LoadData, and LoadData checks them before it queries. LoadData rebinds the grid and keeps
 * the user's find text, filter and scroll position, then sets which buttons are enabled and
 * focuses a row. Add and edit open a modal dialog whose DataUpdatedPoreznaStopa event logs the
 * saved rate and reloads the grid with that rate focused. Delete removes the rate directly and
 * reloads with the row above it focused.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPorezneStopeStavke : XtraForm
    {
        #region FORM MEMBERS INITIALIZATION

        /// <summary>
        /// Until the Shown handler replaces it, this is a default instance; LoadData returns false
        /// without querying when its isReadAllowed is false.
        /// </summary>
        UserRights userRights = new UserRights();

        /// <summary>
        /// Set only after the first successful load of a form that runs as an MDI child; from then
        /// on each activation reloads the grid.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Constructor flag used for sizing and for closing on Escape; the Shown handler tests the
        /// form's own IsMdiChild property instead of this field.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Must be non-null by the time LoadData runs, because the query and the open-ended-rate
        /// check in add both read its Id.
        /// </summary>
        private readonly KategorijaPoreza kategorijaPoreza;

        #endregion

        #region CONSTRUCTORS

        public frmPorezneStopeStavke(bool isMdiChild, KategorijaPoreza kategorijaPoreza)
        {
            // Must run first, since the lines below use the controls created by the designer.
            InitializeComponent();

            this.isMdiChild = isMdiChild;

            this.kategorijaPoreza = kategorijaPoreza;

            mxgMain.mxUID = "1406930e-5a3f-4096-8d68-8f7d00f2ad05";

            // Set form size
            if (!isMdiChild)
            {
                // For a standalone window, width and height are fractions of the screen's working
                // area, and the corner is placed at a quarter of it. For example, a 1920x1040
                // working area at the origin gives Left 480 and Top 260. If anything throws, the
                // designer size of 812x604 stays.
                try
                {
                    var screen = Screen.FromControl(this);
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch { }
            }
        }

        #endregion

        #region EVENTS

        #region Form Events

        /// <summary>
        /// Disposes the designer container, which holds the popup menu and the bar manager.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private async void frmPorezneStopeStavke_Shown(object sender, EventArgs e)
        {
            // Rights are fetched here and not in the constructor, so the LoadData call below sees
            // the real rights for this user.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001"); //ISO.22

            // The flag is set only after a successful first load, so activations that come before
            // this point do not trigger a second load.
            if (await LoadData() && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmPorezneStopeStavke_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // On reactivation the focused rate is passed in, so LoadData finds it again by Id
                // even if the new ordering moved it; with nothing focused it just reloads.
                var red = mxgvMain.GetFocusedRow();

                if (red != null)
                {
                    await LoadData((PoreznaStopa)red);
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is true, so these keys reach the form before the focused control. Each
        /// shortcut works only while its button is enabled, so the rights and empty-list rules in
        /// LoadData also apply to the keys.
        /// </summary>
        private void frmPorezneStopeStavke_KeyDown(object sender, KeyEventArgs e)
        {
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
                // Ignored while a text box has focus, so that Delete edits the text there instead
                // of removing the focused rate.
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Only standalone windows close on Escape, and only when the global setting allows
                // it.
                Close();
            }
        }

        #endregion

        #region Control Events

        #region Toolbar Buttons

        /// <summary>
        /// Pass poreznaStopa to focus that rate by Id, or handle to focus a row handle. Returns
        /// false only when reading is not allowed or loading fails; otherwise it returns true, even
        /// if setting the focus throws.
        /// </summary>
        private async Task<bool> LoadData(PoreznaStopa poreznaStopa = null, int? handle = null)
        {
            try
            {
                using ZalnotecDataContext db = new();

                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // The view state is saved before DataSource is replaced and restored after it, so
                // a reload keeps the user's position, search and filter.
                int currentTopRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                // Only this category's rates are loaded, active ones first (descending puts true
                // before false), then by name. Rows are read without tracking; edits and deletes
                // use their own contexts.
                var data = await db.PoreznaStopa
                    .Where(x => x.KategorijaPorezaId == kategorijaPoreza.Id)
                    .OrderByDescending(x => x.Aktivan)
                    .ThenBy(x => x.Naziv)
                    .AsNoTracking()
                    .ToListAsync();

                mxgMain.DataSource = data;
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = currentTopRowIndex;

                // An empty list disables edit and delete, and any rows enable both. The rights
                // check below can then disable delete again. For example, three rows with writing
                // denied leaves edit on and add and delete off.
                if (data != null && data.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception exc)
            {
                // On failure the error is logged and shown and the method returns false, so the
                // Shown handler does not switch on MDI reloading.
                LogHandler.ErrorLog(Enums.Modules.ModuleEnum.KATALOZI, exc);
                XtraMessageBox.Show(
                    this.LookAndFeel,
                    this,
                    AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            #region Try to latch current (or previously) focused row to underlying GridView

            try
            {
                if (poreznaStopa != null) // Not null when adding or editing item
                {
                    // Searches the Id column for the given rate's Id and focuses that row; this is
                    // used after add, edit and activation.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, poreznaStopa.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }

                if (poreznaStopa == null && handle != null)
                {
                    // A negative handle leaves the focus wherever the new data put it; this
                    // happens when the top row is deleted and the handle drops from 0 to -1.
                    if (handle >= 0)
                    {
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

            #endregion
        }

        /// <summary>
        /// Adding is refused while this category has a rate with no DatumKraj, so a new rate needs
        /// the current one to have an end date. The count over the whole table only decides whether
        /// the second query runs; on an empty table the count stays 0.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            int poreznaStopaActiveRowCount = 0;

            using (var db = new ZalnotecDataContext())
            {
                if (db.PoreznaStopa.Count() > 0)
                    poreznaStopaActiveRowCount = db.PoreznaStopa.Count(x => x.DatumKraj == null && x.KategorijaPorezaId == kategorijaPoreza.Id);
            }

            if (poreznaStopaActiveRowCount > 0)
            {
                XtraMessageBox.Show(
                    this.LookAndFeel,
                    this,
                    AppStringValidations.poreznaStopaAddingNewNotAllowed,
                    AppStringGlobal.generalWaringTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                return;
            }

            // Null tells the dialog to create a new rate; the saved rate comes back through the
            // DataUpdatedPoreznaStopa event.
            var frm = new frmPorezneStopeStavkeAddEdit(null, kategorijaPoreza);
            frm.DataUpdatedPoreznaStopa += frmAdd_DataUpdatedPoreznaStopa;
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // With no focused row, for example in an empty grid, this is null and nothing opens.
            var stavkaPorezneStope = (PoreznaStopa)mxgvMain.GetFocusedRow();

            if (stavkaPorezneStope is not null && kategorijaPoreza is not null)
            {
                var frm = new frmPorezneStopeStavkeAddEdit(stavkaPorezneStope, kategorijaPoreza);
                frm.DataUpdatedPoreznaStopa += frmEdit_DataUpdatedPoreznaStopa;
                frm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var stavkaPorezneStope = (PoreznaStopa)mxgvMain.GetFocusedRow();
                if ((stavkaPorezneStope != null) && (XtraMessageBox.Show(this.LookAndFeel,
                                                                         this,
                                                                         AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                                                                         AppStringGlobal.generalQuestionTitle,
                                                                         MessageBoxButtons.YesNo,
                                                                         MessageBoxIcon.Question,
                                                                         MessageBoxDefaultButton.Button2) == DialogResult.Yes)) //ISO.35
                {
                    // Captured before the delete and then lowered by one, so the row above the
                    // deleted one gets the focus. Deleting at handle 3 focuses 2.
                    var focusedRowHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        // Looked up again by Id in a fresh context; if the row is already gone,
                        // nothing is removed and the grid is not reloaded.
                        PoreznaStopa poreznaStopaToDelete = db.PoreznaStopa.Where(x => x.Id == stavkaPorezneStope.Id).FirstOrDefault();
                        if (poreznaStopaToDelete is not null)
                        {
                            db.PoreznaStopa.Remove(poreznaStopaToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Izbrisana stavka porezne stope: ID: {poreznaStopaToDelete.Id} -> Naziv: {poreznaStopaToDelete.Naziv}");

                            focusedRowHandle--;

                            await LoadData(handle: focusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbUpex)
            {
                // An inner message that contains both DELETE and REFERENCE (in any case) is shown
                // as a reference error, such as a rate that other data still points to. Other
                // update failures go to the generic error dialog.
                if (dbUpex.InnerException != null && dbUpex.InnerException.Message.ToUpper().Contains("DELETE") && dbUpex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(
                        this.LookAndFeel,
                        this,
                        AppStringValidations.generalDeleteReferenceError,
                        AppStringGlobal.generalErrorTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbUpex);
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, exc);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Unlike other reloads, Refresh clears the scroll position, search and filter first,
            // so LoadData restores those empty values and the full list shows from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        #endregion

        #region Grid Events

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            var info = e as DevExpress.Utils.DXMouseEventArgs;
            GridHitInfo hit = (sender as GridView).CalcHitInfo(info.Location);
            // Only double-clicks on a row cell or on the empty area open editing; clicks on
            // headers and other areas are ignored.
            if (hit.HitTest == GridHitTest.RowCell || hit.HitTest == GridHitTest.EmptyRow)
            {
                // Negative handles, such as the auto-filter row or no focus, do not open editing.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Inactive rates are drawn in the skin's critical color, and non-data rows (negative
            // handles) are skipped. Convert.ToBoolean turns null into false, so a null Aktivan is
            // colored too.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // The menu opens only on a right-click inside a data row; MousePosition is in screen
            // coordinates, which is what ShowPopup takes.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var stavkaPorezneStope = (PoreznaStopa)mxgvMain.GetFocusedRow();
            var cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            // Runs for every bar manager item, but only the copy item clicked from the grid menu
            // does anything; it copies the focused column's value of the focused row.
            if (stavkaPorezneStope == null) return;

            // Copy cell value
            if ((stavkaPorezneStope != null) && (e.Link.LinkedObject == popGridMenu) &&
                 (e.Item.Name == bbtnCopy.Name))  //ISO.28
            {
                if ((cellValue != null) && (cellValue.ToString().Length > 0))
                {
                    Clipboard.SetText(cellValue.ToString());
                }
                else
                {
                    // An empty or null cell clears the clipboard instead of leaving older text in
                    // it.
                    Clipboard.Clear();
                }
            }
        }

        #endregion

        /// <summary>
        /// Logs every field of the saved rate and then reloads with it, so LoadData focuses the new
        /// row by its Id.
        /// </summary>
        private async void frmAdd_DataUpdatedPoreznaStopa(object sender, PoreznaStopa e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Dodana stavka poreza: ID: {e.Id} -> KategorijaPorezaId/Naziv/Iznos/DatumStart/DatumKraj/Aktivan/PozicijaPdvId_Ulazni,PozicijaPdvId_Izlazni/Osnovna: {e.KategorijaPorezaId}/{e.Naziv}/{e.Iznos}/{e.DatumStart}/{e.DatumKraj}/{e.Aktivan}/{e.PozicijaPDVId_Ulazni}/{e.PozicijaPDVId_Izlazni}/{e.Osnovna}");

            await LoadData(e);
        }

        /// <summary>
        /// Same as the add handler apart from the log text; the edited rate stays focused after the
        /// reload.
        /// </summary>
        private async void frmEdit_DataUpdatedPoreznaStopa(object sender, PoreznaStopa e)
        {
            LogHandler.InfoLog(Enums.Modules.ModuleEnum.KATALOZI, $"Ažurirana stavka poreza: ID: {e.Id} -> KategorijaPorezaId/Naziv/Iznos/DatumStart/DatumKraj/Aktivan/PozicijaPdvId_Ulazni,PozicijaPdvId_Izlazni/Osnovna: {e.KategorijaPorezaId}/{e.Naziv}/{e.Iznos}/{e.DatumStart}/{e.DatumKraj}/{e.Aktivan}/{e.PozicijaPDVId_Ulazni}/{e.PozicijaPDVId_Izlazni}/{e.Osnovna}");

            await LoadData(e);
        }
        #endregion

        #endregion
    }
}
