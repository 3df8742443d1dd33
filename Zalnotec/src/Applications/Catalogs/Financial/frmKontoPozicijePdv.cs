/*
 * Lists records linking an account plan entry (KontniPlan) to a VAT position (PozicijaPDV) in a
 * read-only DevExpress grid, loaded from ZalnotecDataContext. The grid can be reloaded from the
 * Shown handler, the Activated handler (MDI child only), Refresh, Delete and the add dialog's
 * callback, and each reload goes through LoadData. LoadData keeps the user's scroll position, find
 * text and filter across the reload and sets which buttons are enabled. The Shown handler fills
 * userRights before the first LoadData, because LoadData refuses to load without read rights.
 * Keyboard shortcuts call the button handlers, and a right-click on a data row opens a menu that
 * copies a cell value.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Zalnotec.Enums.Modules;

namespace Zalnotec.Applications.Catalogs.Financial
{
    public partial class frmKontoPozicijePdv : XtraForm
    {
        /// <summary>
        /// Replaced in the Shown handler with the rights for "XMF001". LoadData reads isReadAllowed
        /// to decide whether to load at all, and reads the write and read-only flags to disable Add
        /// and Delete.
        /// </summary>
        private UserRights userRights = new();
        #region  Global variables
        /// <summary>
        /// Set only after the first successful load of a form hosted as an MDI child. The Activated
        /// handler reloads only when this is true, so an activation before the initial load
        /// finishes does not start a second load.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Holds the constructor argument; the Shown handler checks the Form.IsMdiChild property
        /// instead.
        /// </summary>
        private readonly bool isMdiChild;
        #endregion
        /// <summary>
        /// Raised by OnDataSelectedKontoPozicijaPDV, with this form as sender and the chosen record
        /// as argument.
        /// </summary>
        public event EventHandler<KontoPozicijaPDV> DataSelectedKontoPozicijaPDV;

        /// <summary>
        /// When isMdiChild is false the form opens as a standalone window: it is sized to a
        /// fraction of the screen's working area and the accept button is shown. Example: for a
        /// working area of 1920x1040 at the origin, Top = (0 + 1040) / 4 = 260 and Left = (0 +
        /// 1920) / 4 = 480.
        /// </summary>
        public frmKontoPozicijePdv(bool isMdiChild)
        {
            InitializeComponent();

            #region mxUIDs
            mxgMain.mxUID = "c6fe749a-680f-4def-9dae-df117124eea3"; // frmKontoPozicijePdv glavni grid.
            #endregion
            if (!isMdiChild)
            {
                try
                {
                    // Uses the monitor that contains the form; any error in sizing is swallowed,
                    // so the form keeps its designer size and still opens.
                    var screen = System.Windows.Forms.Screen.FromControl(this);

                    // Set the width and height to be 80% of the screen as whole
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    //Set the position to be in the middle
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
        }

        private async void frmKontoPozicijePdv_Shown(object sender, EventArgs e)
        {
            // Must run before LoadData, which returns false unless read access is granted.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMF001");            //Ucitaj podatke
            bool isLoaded = await LoadData();
            if (isLoaded)
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }
        private async void frmKontoPozicijePdv_Activated(object sender, EventArgs e)
        {      //reload data kada se aktivira child forma

            if (isOpenedInMdiChildMode)
            {
                // Passing the focused record makes LoadData refocus that record by its ID after
                // the reload, even if its row position has changed.
                var selectedData = (KontoPozicijaPDV)mxgvMain.GetFocusedRow();
                if (selectedData != null)
                {
                    await LoadData(selectedData);
                    return;
                }
                else
                {
                    await LoadData();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form receives keys before its child controls. Insert and Delete
        /// respect the button's Enabled state, which reflects rights and whether the list is empty;
        /// F5 always refreshes. Delete is ignored while a text box has focus, so the key still
        /// edits text there.
        /// </summary>
        private void frmKontoPozicijePdv_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                if (mxbtnAdd.Enabled)
                {
                    mxbtnAdd_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                mxbtnRefresh_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Delete && !(ActiveControl is TextBoxBase))
            {
                if (mxbtnDelete.Enabled)
                {
                    mxbtnDelete_Click(sender, e);
                }
            }
        }

        #region Loaders
        /// <summary>
        /// Returns false when read access is denied or the query fails (the error is logged and
        /// shown); otherwise it returns true. After binding, it focuses the given record by ID, or
        /// else the given row handle when that handle is zero or more.
        /// </summary>
        private async Task<bool> LoadData(KontoPozicijaPDV kontoPozicijaPDV = null, int? handle = null)
        {
            try
            {
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();
                using var db = new ZalnotecDataContext();

                var currentTopRow = mxgvMain.TopRowIndex;
                var currentFindString = mxgvMain.FindFilterText;
                var currentFilterString = mxgvMain.ActiveFilterString;

                // Untracked rows with both navigation properties loaded. The Konto column and the
                // unbound "Pozicija PDV" expression, built from PozicijaPDV.GrupaPdv and Opis,
                // read through these properties.
                var data = await db.KontoPozicijaPDV
                    .Include(x => x.KontniPlan)
                    .Include(x => x.PozicijaPDV)
                    .AsNoTracking()
                    .ToListAsync();

                mxgMain.DataSource = data;



                // Restores the view state captured before the query, so a reload keeps the user's
                // scroll position and search.
                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;
                mxgvMain.TopRowIndex = currentTopRow;

                // An empty result disables Edit and Delete, so the Delete key and button have
                // nothing to act on.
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

                // Applied after the row-count check, so missing write rights or read-only mode
                // disable Add and Delete even when rows exist.
                if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }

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

                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The data is already bound at this point, so a failure while focusing a row is
            // swallowed and the method still returns true.
            try
            {
                if (kontoPozicijaPDV != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, kontoPozicijaPDV.ID);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (kontoPozicijaPDV == null && handle != null)
                {
                    // Negative handles are skipped. For example, deleting the row at handle 0
                    // reloads with -1, and the grid keeps its default focus.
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
        #endregion

        #region Buttons
        /// <summary>
        /// Opens the add/edit dialog modally with null, meaning a new record. Its update event
        /// reloads the grid and focuses the saved record.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            var frmAdd = new frmKontoPozicijePdvAddEdit(null);
            frmAdd.DataUpdatedKontoPozicijaPDV += frmAdd_DataUpdatedKontoPozicijaPDV;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. Grid rows are untracked, so the
        /// entity is fetched again by ID in a new context before it is removed. The reload then
        /// focuses the row above: deleting handle 5 reloads with handle 4.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedData = (KontoPozicijaPDV)mxgvMain.GetFocusedRow();
                if (selectedData != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        int rowHandle = mxgvMain.FocusedRowHandle;
                        using var db = new ZalnotecDataContext();
                        var selectedDataToDelete = db.KontoPozicijaPDV.Where(x => x.ID == selectedData.ID).FirstOrDefault();
                        if (selectedDataToDelete != null)
                        {
                            db.KontoPozicijaPDV.Remove(selectedDataToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana konto pozicija pdv: ID: {selectedDataToDelete.ID}");

                            rowHandle--;
                            await LoadData(null, rowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message containing both "DELETE" and "REFERENCE", in any case, is
                // treated as a record still referenced elsewhere and gets its own message. Every
                // other database error goes to the generic error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, Zalnotec.Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            catch (Exception ex)
            {
                Zalnotec.Handlers.ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        /// <summary>
        /// Clears scroll, find and filter before LoadData, so the state LoadData restores is the
        /// cleared one: a full reset, unlike the other reloads.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData();
        }

        /// <summary>
        /// Only a right-click on a data row opens the menu; clicks anywhere else do nothing.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var gridHitInfo = mxgvMain.CalcHitInfo(e.Location);
            if (gridHitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }
        #endregion

        /// <summary>
        /// Copies the focused cell's value. A null or empty value clears the clipboard instead,
        /// because Clipboard.SetText rejects null or empty text.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selectedData = (KontoPozicijaPDV)mxgvMain.GetFocusedRow();
            var selectedValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selectedData == null)
            {
                return;
            }
            if ((selectedData != null) && (e.Link.LinkedObject == popGridMenu) && (e.Item.Name == bbtnCopy.Name))
            {

                if (selectedValue != null && selectedValue.ToString().Length > 0)
                {
                    Clipboard.SetText(selectedValue.ToString());
                }
                else
                {
                    Clipboard.Clear();
                }
            }
        }

        /// <summary>
        /// Logs the addition and reloads with the returned record, so the grid focuses it by ID.
        /// </summary>
        private async void frmAdd_DataUpdatedKontoPozicijaPDV(object sender, KontoPozicijaPDV e)
        {
            LogHandler.InfoLog(Zalnotec.Enums.Modules.ModuleEnum.KATALOZI, $"Dodana konto pozicija pdv-a: ID: {e.ID}");
            await LoadData(e);
        }

        /// <summary>
        /// Does nothing when the event has no subscribers.
        /// </summary>
        private void OnDataSelectedKontoPozicijaPDV(KontoPozicijaPDV mKontoPozicijaPDV) => DataSelectedKontoPozicijaPDV?.Invoke(this, mKontoPozicijaPDV);
    }
}
