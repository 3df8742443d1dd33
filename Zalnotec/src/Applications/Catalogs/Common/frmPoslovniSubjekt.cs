/*
 * Shows business subject records in a read-only grid, loaded together with their place and tax
 * office, and runs add, edit, delete and side dialogs from buttons, shortcut keys and a context
 * menu. Every reload goes through LoadData. It reads the user rights fetched on Shown, keeps the
 * grid's find text, filter and scroll position across the new data source, sets which buttons are
 * enabled, and then refocuses either a given record by Id or a given row handle. The add and edit
 * dialogs report a saved record through an event, and the handlers log it and reload with focus on
 * it. Delete is enabled only while the focused row is inactive, and the write-permission check
 * runs after every enabling step.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPoslovniSubjekt : XtraForm
    {
        #region [LOCAL VARIABLES]

        /// <summary>
        /// Replaced by the rights check in the Shown handler; LoadData and the focused-row handler
        /// read it, so anything running before Shown sees a newly constructed UserRights.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load of a form that is really hosted as an MDI
        /// child; from then on every activation reloads the grid.
        /// </summary>
        private Boolean isOpenedInMdiChildMode;
        /// <summary>
        /// The caller's flag, kept apart from the inherited IsMdiChild property; it decides the
        /// screen sizing below and whether Escape may close the form.
        /// </summary>
        private readonly Boolean isMdiChild;

        #endregion

        #region [FORM CONSTRUCTORS]

        /// <summary>
        /// Passing false treats the form as a standalone window: it is resized and centred on its
        /// monitor and can be closed with Escape.
        /// </summary>
        public frmPoslovniSubjekt(Boolean isMdiChild)
        {
            InitializeComponent();
            // The grid gets a fixed identifier string here, after the designer has set it to
            // empty.
            mxgMain.mxUID = "dc46f36e-eede-49f9-942b-a927b1d40754";

            if (isMdiChild == false)
            {
                try
                {
                    // A dialog window is sized to 80% of the monitor's working area. For example,
                    // a 1920x1040 working area at origin 0,0 gives a window of 1536x832, placed at
                    // Left 192 and Top 104. Any failure keeps the designer size.
                    Screen monitor = Screen.FromControl(this);
                    Width = Convert.ToInt32(monitor.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(monitor.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);

                    // Integer division means an odd leftover puts the window one pixel nearer the
                    // top or left; adding the working area's Top and Left keeps it on a monitor
                    // that is not at the origin.
                    Top = monitor.WorkingArea.Top + (monitor.WorkingArea.Height - Height) / 2;
                    Left = monitor.WorkingArea.Left + (monitor.WorkingArea.Width - Width) / 2;
                }
                catch { }
            }
            // The readonly field can only be set in the constructor; the sizing branch above reads
            // the parameter, not this field.
            this.isMdiChild = isMdiChild;
        }

        #endregion

        #region [FORM EVENTS]

        /// <summary>
        /// Rights are fetched before the first load, because LoadData returns false without
        /// querying when read access is denied.
        /// </summary>
        private async void frmPoslovniSubjekt_Shown(object sender, EventArgs e)
        {
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            // The activation reload is switched on only when this load succeeded and the inherited
            // IsMdiChild is true, so a denied or failed first load leaves Activated doing nothing.
            if (await LoadData(null) == true)
            {
                if (this.IsMdiChild == true)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }

        /// <summary>
        /// Reloads each time the MDI child regains focus, so changes made in other windows appear;
        /// passing the focused record lets LoadData move focus back to it by Id.
        /// </summary>
        private async void frmPoslovniSubjekt_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                // GetFocusedRow gives null when no data row is focused, for example on an empty
                // grid, and then a plain reload is done.
                PoslovniSubjekt poslovniSubjekt = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

                if (poslovniSubjekt != null)
                {
                    await LoadData(poslovniSubjekt);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control; each shortcut
        /// fires only while its button is enabled, so the rules that disable buttons block the keys
        /// too.
        /// </summary>
        private void frmPoslovniSubjekt_KeyDown(object sender, KeyEventArgs e)
        {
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
                // Delete is ignored while a text box has focus, so the key keeps its text-editing
                // meaning there.
                mxbtnDelete_Click(sender, e);
            }
            else
            {
                // Escape closes only a standalone window, and only when the global setting allows
                // it.
                if (this.isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
                {
                    Close();
                }
            }
        }

        #endregion

        #region [METHODS]

        /// <summary>
        /// Returns false when read access is denied or the query fails; the focus steps after
        /// loading always return true. A record takes priority over handle: with a record, the row
        /// with its Id is focused; with only a handle, a non-negative handle is focused; with
        /// neither, focus is left to the grid.
        /// </summary>
        private async Task<Boolean> LoadData(PoslovniSubjekt poslovniSubjekt, Int32? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {

                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }


                    // View state is captured before rebinding, because a new data source resets
                    // find text, filter and scroll position; they are written back right after
                    // binding.
                    Int32 topRowIndex = mxgvMain.TopRowIndex;
                    String currentFindString = mxgvMain.FindFilterText;
                    String currentFilterString = mxgvMain.ActiveFilterString;

                    // Place and tax office are included so the columns bound to Mjesto.Naziv and
                    // PoreznoMjesto.Naziv can show names. Sorting by Aktivan descending puts true
                    // before false. AsNoTracking suits a list that is only displayed and outlives
                    // its context.
                    var data = await db.PoslovniSubjekt
                                .Include(x => x.Mjesto)
                                .Include(x => x.PoreznoMjesto)
                                .OrderByDescending(x => x.Aktivan)
                                .AsNoTracking()
                                .ToListAsync();

                    mxgMain.DataSource = data;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // With no rows, edit and delete are turned off and add keeps its state; with
                    // one or more rows, add and delete go off and edit goes on. Delete is
                    // re-enabled later by the focused-row handler for inactive rows.
                    if (data != null && data.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else if (data.Count == 1)
                    {
                        mxbtnAdd.Enabled = false;
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnAdd.Enabled = false;
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = false;
                    }

                    //ControlPermision
                    if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                    {
                        // Applied after the row-count rules, so read-only mode or missing write
                        // rights always leave add and delete off; edit keeps what was set above.
                        mxbtnAdd.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the loading block is logged under the catalogs module and then
                // shown as a generic refresh error with a support hint.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);

                XtraMessageBox.Show(LookAndFeel, this, $"{(AppStringGlobal.generalDataRefreshError)}{Environment.NewLine}{AppStringGlobal.contactSupportSoft}", AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }


            try
            {
                if (poslovniSubjekt != null)
                {
                    // LocateByValue searches the Id field of the reloaded rows; whatever handle it
                    // returns is assigned as is, even when the Id is no longer present.
                    Int32 newFocusedRowHandle = mxgvMain.LocateByValue(colId.FieldName, poslovniSubjekt.Id);
                    mxgvMain.FocusedRowHandle = newFocusedRowHandle;
                    return true;
                }
                else if (poslovniSubjekt == null && handle != null)
                {
                    // Negative handles are skipped; the delete path can pass -1 after removing the
                    // first row.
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
                // A failure while focusing is not treated as a load failure.
                return true;
            }
        }

        #endregion

        #region [BUTTONS ACTIONS]

        /// <summary>
        /// The add dialog gets null as its record; ShowDialog blocks until it closes, and a saved
        /// record comes back through the update event.
        /// </summary>
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            frmPoslovniSubjektAddEdit frmAdd = new frmPoslovniSubjektAddEdit(null);
            frmAdd.DataUpdatedPoslovniSubjekt += frmAdd_DataUpdatedPoslovniSubjekt;
            frmAdd.ShowDialog();
        }

        /// <summary>
        /// Edit needs a focused row; an inactive record first needs a Yes to an archive warning,
        /// with No as the default button.
        /// </summary>
        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PoslovniSubjekt poslovniSubjekt = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

            if (poslovniSubjekt != null)
            {
                if (poslovniSubjekt.Aktivan == true)
                {
                    frmPoslovniSubjektAddEdit frmEdit = new frmPoslovniSubjektAddEdit(poslovniSubjekt);
                    frmEdit.DataUpdatedPoslovniSubjekt += frmEdit_DataUpdatedPoslovniSubjekt;
                    frmEdit.ShowDialog();
                }
                else
                {
                    DialogResult prompt = XtraMessageBox.Show(LookAndFeel, this,
                                                                $"{(AppStringGlobal.companyDataArchiveRecordEditWarning)}{Environment.NewLine}{Environment.NewLine}{(AppStringGlobal.areYouSureYouWantToContiniue)}",
                                                                AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (prompt == DialogResult.Yes)
                    {
                        frmPoslovniSubjektAddEdit frmEdit = new frmPoslovniSubjektAddEdit(poslovniSubjekt);
                        frmEdit.DataUpdatedPoslovniSubjekt += frmEdit_DataUpdatedPoslovniSubjekt;
                        frmEdit.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Only inactive records get a prompt; for an active one the prompt keeps its default
        /// value, never Yes, so nothing is deleted. Example: deleting the row at handle 5 reloads
        /// and focuses handle 4, the row that was above it.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PoslovniSubjekt poslovni = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

                if (poslovni != null)
                {
                    DialogResult prompt = default;

                    if (poslovni.Aktivan == false)
                    {
                        prompt = XtraMessageBox.Show(LookAndFeel, this,
                                                                $"{(AppStringGlobal.companyDataArchiveRecordDeletionWarning)}{Environment.NewLine}{Environment.NewLine}{(AppStringGlobal.generalSureYouWantToDeleteSelectedData)}",
                                                                AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    }

                    if (prompt == DialogResult.Yes)
                    {
                        Int32 focusedRowHandle = mxgvMain.FocusedRowHandle;


                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The record is fetched again by Id in a new context, because grid
                            // rows are untracked; if it no longer exists, nothing is removed and
                            // no reload happens.
                            PoslovniSubjekt poslovniSubjekt = db.PoslovniSubjekt.Where(x => x.Id == poslovni.Id).FirstOrDefault();

                            if (poslovniSubjekt != null)
                            {
                                db.PoslovniSubjekt.Remove(poslovniSubjekt);
                                db.SaveChanges();
                                // Id and Naziv for the log come from the grid's copy of the
                                // record.
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan arhivski zapis poslovnog subjekta: ID: {poslovni.Id}" +
                                                   $" -> Naziv: {poslovni.Naziv}", "");

                                focusedRowHandle--;
                                await LoadData(null, focusedRowHandle);
                            }

                        }

                    }


                }

            }
            catch (DbUpdateException ex)
            {
                // An update error whose inner message contains both DELETE and REFERENCE, in any
                // case, is shown as a reference error; every other update error goes to the
                // general error dialog.
                if (ex.InnerException != null && ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError,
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
        /// Unlike the other reloads, refresh first clears find text, filter and scroll position, so
        /// LoadData captures and restores the cleared values.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            this.mxgvMain.TopRowIndex = 0;
            this.mxgvMain.FindFilterText = string.Empty;
            this.mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null);
        }

        /// <summary>
        /// The focused row only decides whether the dialog opens; the record itself is not passed
        /// to it.
        /// </summary>
        private void mxbtnBankovniRacuni_Click(object sender, EventArgs e)
        {
            PoslovniSubjekt poslovni = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

            if (poslovni != null)
            {
                frmPoslovniSubjektBankovniRacun frm = new frmPoslovniSubjektBankovniRacun(false);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same gating as the bank accounts button; the dialog is shown modally.
        /// </summary>
        private void mxbtnRadPoNaplacenojRealizaciji_Click(object sender, EventArgs e)
        {
            PoslovniSubjekt poslovni = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

            if (poslovni != null)
            {
                frmRadPoNaplacenojRealizaciji frm = new frmRadPoNaplacenojRealizaciji(false);
                frm.ShowDialog();
            }
        }

        #endregion

        #region [GRID EVENTS]
        /// <summary>
        /// Edit opens only when the hit test reports EmptyRow or Column and a row with a
        /// non-negative handle is focused.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);

            if (info.HitTest == GridHitTest.EmptyRow || info.HitTest == GridHitTest.Column)
            {
                if (this.mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Only a right click inside a data row opens the context menu, at the cursor position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            GridHitInfo hitInfo = mxgvMain.CalcHitInfo(e.Location);

            if (hitInfo.InDataRow == true)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Negative handles, such as the auto-filter row, are skipped; Convert.ToBoolean turns null
        /// into false, so a null Aktivan is painted in the critical colour like an inactive row.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
            {
                e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
            }
        }

        /// <summary>
        /// Delete follows the focused record: on for inactive, off for active; with no data row
        /// focused it keeps its last state. The permission block runs last, so it always wins.
        /// </summary>
        private void mxgvMain_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (mxgvMain.FocusedRowHandle >= 0)
            {
                PoslovniSubjekt poslovni = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

                if (poslovni != null)
                {
                    if (poslovni.Aktivan == false)
                    {
                        mxbtnDelete.Enabled = true;
                    }
                    else
                    {
                        mxbtnDelete.Enabled = false;
                    }
                }
            }

            //ControlPermision
            if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
            {
                mxbtnAdd.Enabled = false;
                mxbtnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Handles every item of the bar manager, but acts only on links from the grid's popup menu
        /// and only when a record is focused.
        /// </summary>
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            PoslovniSubjekt poslovni = (PoslovniSubjekt)mxgvMain.GetFocusedRow();

            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (poslovni == null)
            {
                return;
            }

            if (poslovni != null)
            {
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnBankAccounts.Name)
                    {
                        mxbtnBankovniRacuni_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnNaplacenaRealizacija.Name)
                    {
                        mxbtnRadPoNaplacenojRealizaciji_Click(sender, e);
                    }
                    else if (e.Item.Name == bbtnCopy.Name)
                    {
                        // A null or empty cell value clears the clipboard, since Clipboard.SetText
                        // rejects empty text.
                        if (value != null && value.ToString().Length > 0)
                        {
                            Clipboard.SetText(value.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
            }
        }
        #endregion

        #region [FORM CLOSING EVENT AND EVENTS]

        /// <summary>
        /// Raised by the add dialog with the saved record; the reload focuses that record by its
        /// Id.
        /// </summary>
        private async void frmAdd_DataUpdatedPoslovniSubjekt(object sender, PoslovniSubjekt e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi poslovni subjekt: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        /// <summary>
        /// Same flow as for an added record, with its own log text.
        /// </summary>
        private async void frmEdit_DataUpdatedPoslovniSubjekt(object sender, PoslovniSubjekt e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran poslovni subjekt: ID: {e.Id} -> Naziv: {e.Naziv}", "");
            await LoadData(e);
        }

        #endregion
    }
}
