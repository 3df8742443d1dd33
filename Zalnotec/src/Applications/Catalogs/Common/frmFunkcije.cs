/*
 * Lists Funkcija records from ZalnotecDataContext in a read-only grid and lets the user add, edit,
 * delete or refresh them; when opened as a popup, the user can also pick one and hand it back
 * through DataSelectedFunkcija. Every data change goes through LoadData, which reloads the whole
 * table sorted by Naziv, keeps the grid's scroll, find and filter state, sets which buttons are
 * enabled from the user's rights, and refocuses a given record or row handle. Rights are replaced
 * in Shown before the first load, and Activated reloads only after that load has succeeded in MDI
 * child mode. Add and edit open a modal frmFunkcijeAddEdit, and its update event triggers the
 * reload.
 */
#pragma warning disable CA1416 // Validate platform compatibility
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Helpers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmFunkcije : XtraForm
    {
        #region Global Variables

        /// <summary>
        /// Starts as a default UserRights instance and is replaced in the Shown handler, so any
        /// LoadData call before Shown checks the default object's flags.
        /// </summary>
        private UserRights userRights;

        /// <summary>
        /// Whether form is opened when child of MDI parent:<br></br>
        /// True: Yes, opened in mmode<br></br>
        /// False: Opened not in MDI mode
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Whether form is opened as MDI parent or child: <br></br>
        /// True: Opened as standalone form<br></br>
        /// False: Opened as popup form
        /// </summary>
        private readonly bool isMdiChild;

        #endregion

        /// <summary>
        /// Raised with the focused row just before the popup closes on accept; subscribers run
        /// before Close.
        /// </summary>
        public event EventHandler<Funkcija> DataSelectedFunkcija;

        #region Constructor

        /// <summary>
        /// Constructor for frmFunkcije.
        /// </summary>
        public frmFunkcije(bool isMdiChild)
        {
            userRights = new UserRights();
            InitializeComponent();
            // Set after InitializeComponent, which assigns an empty mxUID to the grid, so this
            // value is the one that stays.
            mxgMain.mxUID = "3d30cac4-bdf9-47cb-9ace-8c4211f1bb34";
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    // The popup takes 80% of the screen's working area. On a 1920x1080 area at 0,0
                    // that gives 1536x864, with Top 108 and Left 192. If sizing throws, the
                    // designer size is kept.
                    Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = screen.WorkingArea.Top + (screen.WorkingArea.Height - Height) / 2;
                    Left = screen.WorkingArea.Left + (screen.WorkingArea.Width - Width) / 2;
                }
                catch { }
                // Only the popup shows the accept button; its click handler also checks this
                // visibility, so Enter cannot accept in MDI mode.
                mxbtnAcceptSelection.Visible = true;
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
        }

        #endregion

        #region Methods

        private async void frmFunkcije_Shown(object sender, EventArgs e)
        {
            // Rights are fetched here rather than in the constructor, so they are in place before
            // the first LoadData reads isReadAllowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // Uses the Form's own IsMdiChild property, not the constructor flag, so reloading on
            // activation starts only once the form is really hosted as an MDI child and the first
            // load has returned true.
            if (await LoadData(null, null) && IsMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmFunkcije_Activated(object sender, EventArgs e)
        {
            // Activated can fire before Shown finishes; this flag keeps those early activations
            // from reloading.
            if (isOpenedInMdiChildMode)
            {
                // Reloading with the focused entity lets LoadData find the same Id again, so focus
                // follows the record even if sorting by Naziv moves it.
                Funkcija funkcija = (Funkcija)mxgvMain.GetFocusedRow();

                if (funkcija != null)
                {
                    await LoadData(funkcija, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the grid; only the first matching
        /// branch runs, and each shortcut works only while its button is enabled.
        /// </summary>
        private void frmFunkcije_KeyDown(object sender, KeyEventArgs e)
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
                mxbtnDelete_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        // Local method to load grid with data
        private async Task<bool> LoadData(Funkcija funkcija, int? handle)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Without read rights the grid is left as it is and no button states change;
                    // callers get false.
                    if (!userRights.isReadAllowed)
                        return false;

                    // Scroll position, find text and filter are captured before the DataSource
                    // swap and written back afterwards, so a reload keeps the user's view.
                    var topRowIndex = mxgvMain.TopRowIndex;

                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // AsNoTracking returns detached entities; delete therefore loads the row again
                    // by Id before removing it.
                    var data = await db.Funkcija.AsNoTracking().OrderBy(x => x.Naziv).ToListAsync();
                    mxgMain.DataSource = data;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // An empty list disables Edit and Delete; the rights check below can then turn
                    // Add and Delete off as well, overriding this.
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
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                // Any database or binding failure is logged under the catalogue module, shown to
                // the user, and reported as false, so callers such as Shown do not switch on
                // activation reloads.
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (funkcija != null)
                {
                    // Focuses the record by Id rather than by position, because a new or renamed
                    // Naziv can change its place in the sorted list.
                    int handleNew = mxgvMain.LocateByValue(colId.FieldName, funkcija.Id);
                    mxgvMain.FocusedRowHandle = handleNew;
                    return true;
                }
                else if (funkcija == null && handle != null)
                {
                    // Negative handles are ignored; e.g. deleting row 0 passes -1 and the grid
                    // keeps its default focus.
                    if (handle >= 0)
                        mxgvMain.FocusedRowHandle = handle.Value;
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // A focusing error still returns true, since the data itself loaded.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing null opens the editor for a new record; the reload happens in the update
            // handler, not after ShowDialog.
            frmFunkcijeAddEdit frmAdd = new frmFunkcijeAddEdit(null);
            frmAdd.DataUpdatedFunkcija += frmAdd_DataUpdatedFunkcije;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            Funkcija funkcija = (Funkcija)mxgvMain.GetFocusedRow();

            if (funkcija != null)
            {
                frmFunkcijeAddEdit frmEdit = new frmFunkcijeAddEdit(funkcija);
                frmEdit.DataUpdatedFunkcija += frmEdit_DataUpdatedFunkcije;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Funkcija funkcija = (Funkcija)mxgvMain.GetFocusedRow();

                if (funkcija != null)
                {
                    if (XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle,
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is saved before the reload so focus can land near the removed
                        // row.
                        int handle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The grid row is detached, so the entity is fetched in this context
                            // before Remove; if another user already deleted it, nothing is
                            // removed and the grid is not reloaded.
                            Funkcija funkcijaFromDB = db.Funkcija.Where(x => x.Id == funkcija.Id).FirstOrDefault();

                            if (funkcijaFromDB != null)
                            {
                                db.Funkcija.Remove(funkcijaFromDB);
                                db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana funkcija: " +
                                    $"ID: {funkcijaFromDB.Id} -> " + $"Naziv: {funkcijaFromDB.Naziv}", "");

                                // Moves focus to the row above; e.g. deleting the row at handle 3
                                // refocuses handle 2.
                                handle--;
                                await LoadData(null, handle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // A failed delete whose inner message contains both DELETE and REFERENCE (compared
                // in upper case) gets the reference error text; any other update failure gets the
                // general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    XtraMessageBox.Show(this.LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clears scroll, find and filter first so LoadData captures and restores these cleared
            // values, giving a fully reset view.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guard needed because the Enter key calls this handler directly, not through the
            // button.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
                return;

            Funkcija funkcija = (Funkcija)mxgvMain.GetFocusedRow();

            if (funkcija != null)
            {
                // The event is raised before Close so a subscriber can read the selection while
                // the form is still open.
                OnDataSelectedFunkcija(funkcija);
                Close();
            }
            else
            {
                XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs eventArgs = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(eventArgs.Location);

            // Only a double-click on a data row or its indicator opens the editor; header, footer
            // and empty-area hits are ignored.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowIndicator)
            {
                // Negative handles, such as the auto-filter row, are skipped.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                // The menu is placed at the screen cursor position; right-clicks outside data rows
                // show nothing.
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        #region Context menu

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Funkcija funkcija = (Funkcija)mxgvMain.GetFocusedRow();

            // Reads the focused cell of the focused column, so Copy takes the single value the
            // user clicked, not the whole row.
            var value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (funkcija == null)
                return;

            #region Kopiranje teksta / vrednosti iz selektovane ćelije u clipboard

            // The link must belong to popGridMenu and the item must be bbtnCopy; other bar items
            // fall through and do nothing.
            if (funkcija != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                if (value != null && value.ToString().Length > 0)
                {
                    Clipboard.SetText(value.ToString());
                }
                else
                {
                    // A null or empty cell clears the clipboard instead of leaving the previous
                    // text there.
                    Clipboard.Clear();
                }
            }

            #endregion
        }

        #endregion

        #region Events

        private async void frmAdd_DataUpdatedFunkcije(object sender, Funkcija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova funkcija: " +
                    $"ID: {e.Id} -> " + $"Naziv: {e.Naziv}", "");

            // Reloads and focuses the saved record by its Id.
            await LoadData(e, null);
        }

        private async void frmEdit_DataUpdatedFunkcije(object sender, Funkcija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana funkcija: " +
                    $"ID: {e.Id} -> " + $"Naziv: {e.Naziv}", "");

            await LoadData(e, null);
        }

        private void OnDataSelectedFunkcija(Funkcija mFunkcija)
        {
            // With no subscribers the null-conditional call does nothing, so accepting still
            // closes the form.
            DataSelectedFunkcija?.Invoke(this, mFunkcija);
        }

        #endregion

        #endregion
    }
}
#pragma warning restore CA1416 // Validate platform compatibility
