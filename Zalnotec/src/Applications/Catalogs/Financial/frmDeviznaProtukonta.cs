/*
 * Shows the KontoProtukonto table in a read-only grid, with active rows first, and lets the user
 * add (through a modal dialog), delete, refresh and copy a cell value from a right-click menu.
 * LoadData is the single reload path and every action ends in it: it checks read rights, queries
 * the database, rebinds the grid while keeping the user's find text, filter and scroll position,
 * then enables buttons and restores focus. Shown performs the first load. Activated reloads again
 * only after that first load succeeded with the form hosted as an MDI child.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Models.ZalnotecReports;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;
namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmDeviznaProtukonta : XtraForm
    {
        #region Variables
        /// <summary>
        /// Raised by OnDataSelectedKontoProtukonto with the chosen record as its argument.
        /// </summary>
        public event EventHandler<KontoProtukonto> DataSelectedKontoProtukonto;
        /// <summary>
        /// Starts as an empty instance and is replaced on Shown. LoadData reads its read, write and
        /// read-only flags.
        /// </summary>
        UserRights userRights;
        /// <summary>
        /// Set only once the first load on Shown has succeeded with the form actually hosted as an
        /// MDI child. Activated checks it, so activations before that point do not load anything.
        /// </summary>
        bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Holds the constructor argument. Shown tests the Form.IsMdiChild property instead of this
        /// field.
        /// </summary>
        readonly bool isMdiChild;

        #endregion
        #region Constructors-Destructors
        public frmDeviznaProtukonta(bool isMdiChild)
        {
            userRights = new();
            InitializeComponent();
            mxgMain.mxUID = "a14649ae-0a34-4259-8d0e-e61d2e018fba";
            if (isMdiChild == false)
            {
                try
                {
                    // Sizes the standalone window as a fraction of the current monitor's working
                    // area and offsets it by a quarter of that area. For example, with a working
                    // area top of 0 and height 1040, Top = (0 + 1040) / 4 = 260. If anything here
                    // fails, the catch keeps the designer size of 839×604.
                    Screen currentMonitor = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(currentMonitor.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(currentMonitor.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = (currentMonitor.WorkingArea.Top + currentMonitor.WorkingArea.Height) / 4;
                    this.Left = (currentMonitor.WorkingArea.Left + currentMonitor.WorkingArea.Width) / 4;
                }
                catch { }
                mxbtnAcceptSelection.Visible = true;

            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            // Forces the grid to build its internal structures now, before any data source is
            // assigned in LoadData.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Looks up the rights for the "XMF001" code before loading, because LoadData refuses to
        /// load without read permission.
        /// </summary>
        private async void frmDeviznaProtukonta_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");
            if (await LoadData(null) == true)
            {
                if (this.IsMdiChild == true)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Reloads each time the MDI child regains focus and passes the focused record, so that the
        /// same Id is focused again after the reload.
        /// </summary>
        private async void frmDeviznaProtukonta_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                KontoProtukonto mKontoProtukonto = (KontoProtukonto)mxgvMain.GetFocusedRow();
                if (mKontoProtukonto != null)
                {
                    await LoadData(mKontoProtukonto);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach the form before the focused
        /// control does. Insert and Delete check the button's Enabled state first, so rights that
        /// disable a button also block its key. F5 always refreshes.
        /// </summary>
        private void frmDeviznaProtukonta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                    mxbtnAdd_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                    mxbtnDelete_Click(sender, e);
            }
        }
        #endregion
        #region Functions

        /// <summary>
        /// Returns false only when read access is denied or the query throws. Any failure while
        /// refocusing a row is swallowed and still returns true. A non-null kontoProtukonto takes
        /// priority over handle.
        /// </summary>
        private async Task<bool> LoadData(KontoProtukonto ?  kontoProtukonto, int? handle = null)
        {
            try
            {
                if (userRights.isReadAllowed == false)
                    return false;
                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // The scroll position, find text and filter are saved before the DataSource is
                    // reassigned and written back afterwards, so a reload does not lose the user's
                    // view.
                    int currentScrollPosition = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // Sorting descending on Aktivan puts active entries first. Within each group,
                    // rows are ordered by Konto. AsNoTracking fits here because the list is only
                    // displayed.
                    var kontoProtukontoList = await db.KontoProtukonto
                        .OrderByDescending(x=>x.Aktivan)
                        .ThenBy(x=>x.Konto)
                            .AsNoTracking().ToListAsync();

                    mxgMain.DataSource = kontoProtukontoList;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentScrollPosition;

                    // With an empty list, Edit and Delete are disabled because there is no row to
                    // act on.
                    if (kontoProtukontoList != null && kontoProtukontoList.Count <= 0)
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
                // This runs after the list-size check so that missing write rights override the
                // enabling done above.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
                if (mxgvMain.LoadingPanelVisible == true)
                    mxgvMain.HideLoadingPanel();
            }
            catch (Exception ex)
            {
                if (mxgvMain.LoadingPanelVisible == true)
                    mxgvMain.HideLoadingPanel();
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            try
            {
                if (kontoProtukonto != null)
                {
                    // Finds the row by Id rather than by position, because the reload may have
                    // reordered the rows.
                    var rowHandle = mxgvMain.LocateByValue(colId.FieldName, kontoProtukonto.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (kontoProtukonto == null && handle != null)
                {
                    // A negative handle leaves focus where the grid puts it. For example, deleting
                    // the row at handle 0 passes -1, and focus is not changed.
                    if (handle.Value >= 0)
                        mxgvMain.FocusedRowHandle = handle.Value;
                    return true;
                }
                else
                    return true;
            }
            catch { return true; }
        }
        #endregion
        #region UI Events
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing null opens the dialog for a new record. The dialog's update event triggers
            // the reload.
            frmDeviznProtukontaAddEdit frmDeviznProtukontaAddEdit = new frmDeviznProtukontaAddEdit(null);
            frmDeviznProtukontaAddEdit.DataUpdatedKontoProtukonto += frmAdd_DataUpdatedKontoProtukonto;
            frmDeviznProtukontaAddEdit.ShowDialog();
        }
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the focused row's Id is used. The entity is read again from a new context
                // before Remove, and SaveChanges issues the delete.
                KontoProtukonto mKontoProtukonto = (KontoProtukonto)mxgvMain.GetFocusedRow();
                if (mKontoProtukonto != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int currentRowHandle = mxgvMain.FocusedRowHandle;
                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        var delKontoProtukonto = db.KontoProtukonto.Where(x => x.Id == mKontoProtukonto.Id).FirstOrDefault();
                        if (delKontoProtukonto != null)
                        {
                            db.KontoProtukonto.Remove(delKontoProtukonto);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan devizni protukonto: ID: {delKontoProtukonto.Id} -> Konto: {delKontoProtukonto.Konto}");
                            // After the reload, focus moves to the row above the deleted one. For
                            // example, deleting handle 5 focuses handle 4.
                            currentRowHandle--;
                            await LoadData(null, currentRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message that contains both "DELETE" and "REFERENCE" (compared in upper
                // case) is treated as the record still being referenced elsewhere, as a
                // foreign-key conflict message would read. That case gets a specific message.
                // Other update failures get the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }

        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // The scroll position, find text and filter are cleared first, so that LoadData saves
            // and restores the cleared state.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // RowHandle >= 0 skips the grid's special rows, such as the auto-filter row.
            // Convert.ToBoolean turns a null Aktivan into false, so such rows are also shown in
            // the critical colour.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The copy menu opens only when the right-click lands on a data row, not on
                // headers, the filter row or empty space.
                if (mxgvMain.CalcHitInfo(e.Location).InDataRow == true)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            KontoProtukonto mKontoProtukonto = (KontoProtukonto)mxgvMain.GetFocusedRow();
            // The value is read from whichever column currently has focus, so the copy action
            // copies that single cell.
            object focusedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (mKontoProtukonto == null)
            {
                return;
            }
            // The manager's ItemClick fires for every bar item. Checking both the popup menu and
            // the item name limits this to the copy command. An empty value clears the clipboard
            // instead of leaving old content in it.
            if (mKontoProtukonto != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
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
        #region Icomm Events
        private async void frmAdd_DataUpdatedKontoProtukonto(object sender, List<KontoProtukonto> e)
        {
            // Only the first record of the list is logged.
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi devizni protukonto: Konto id: {e[0].Id} -> Konto: {e[0].Konto}");
            await LoadData(null);
        }
        #endregion
        #region Events Indicators
        void OnDataSelectedKontoProtukonto(KontoProtukonto mKontoProtukonto)
        {
            // The delegate is copied to a local before the null check, so an unsubscribe between
            // the check and the call cannot cause a null invocation.
            var handler = DataSelectedKontoProtukonto;
            if (handler != null)
            {
                handler(this, mKontoProtukonto);
            }
        }
        #endregion
    }
}
