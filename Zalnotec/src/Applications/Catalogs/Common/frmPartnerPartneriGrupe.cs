/*
 * Shows and maintains the group memberships (PartnerGrupa_Partner rows) of one partner in a
 * read-only DevExpress grid, with add, edit, delete, refresh, keyboard shortcuts and a right-click
 * copy menu. LoadData is the single path that reads the rows through a new ZalnotecDataContext,
 * restores the user's filter and scroll position, sets the button states from the row count and
 * the user's rights, and refocuses a row. The Shown handler must run first, because it replaces
 * the default userRights that LoadData checks. Add and edit open a modal dialog whose update event
 * reloads the grid focused on the saved record; delete reloads it focused near the removed row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.myControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPartnerPartneriGrupe : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as a default instance and is replaced in the Shown handler; until then LoadData
        /// and the rights checks read this default.
        /// </summary>
        UserRights userRights = new UserRights();
        #region "Global Form Variables"
        /// <summary>
        /// Set only after the first successful load of an MDI child, so Activated does not reload
        /// before Shown has loaded the data.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// Kept from the constructor argument; KeyDown uses it to allow Escape to close only
        /// non-MDI windows.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// The partner whose memberships are listed; LoadData filters by its Id and the add dialog
        /// receives it as the owner of a new record.
        /// </summary>
        private readonly Partner selPartner;
        #endregion



        #region "Global Events Handlers"


        /// <summary>
        /// The caller's partner must not be null, since its Naziv is read for the title before
        /// anything else.
        /// </summary>
        public frmPartnerPartneriGrupe(bool isMdiChild, Partner selPartner)
        {
            InitializeComponent();
            this.Text += " - " + selPartner.Naziv.ToString().Trim();

            mxgMain.mxUID = "eae9bc37-0ada-4408-ad7a-1ed101248e23";

            // A popup window is sized as a fraction of the current screen's working area; any
            // failure here is ignored and the designer size of 788x604 is kept.
            if (!isMdiChild)
            {
                try
                {
                    var screen = Screen.FromControl(this);
                    this.Width = Convert.ToInt32(screen.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    this.Height = Convert.ToInt32(screen.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // For a working area at Top 0 and Height 1080 this gives Top (0 + 1080) / 4 =
                    // 270.
                    this.Top = (screen.WorkingArea.Top + screen.WorkingArea.Height) / 4;
                    this.Left = (screen.WorkingArea.Left + screen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }
            this.isMdiChild = isMdiChild;
            this.selPartner = selPartner;
        }

        // Event metoda na otvaranje forme
        private async void frmPartnerPartneriGrupe_Shown(object sender, EventArgs e)
        {
            // Rights must be loaded before LoadData, which returns false when reading is not
            // allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // A failed or refused load leaves isOpenedInMdiChildMode false, so Activated never
            // reloads this window.
            if (await LoadData(null))
            {
                if (this.IsMdiChild)
                {
                    isOpenedInMdiChildMode = true;
                }
            }
        }
        //Re: Event save isMdiChild focus
        private async void frmPartnerPartneriGrupe_Activated(object sender, EventArgs e)
        {
            // Each time an MDI child is reactivated the grid is reloaded, keeping focus on the
            // record that was focused before.
            if (isOpenedInMdiChildMode)
            {
                var selectedRow = ((PartnerGrupa_Partner)mxgvMain.GetFocusedRow());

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

        // key tipke
        private void frmPartnerPartneriGrupe_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control; each shortcut only fires when its button is enabled, which keeps the rights
            // and empty-list rules of LoadData.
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
                // Skipped when a text box has focus, so the Delete key still edits its text.
                mxbtnDelete_Click(sender, e);
            }
            else if (!this.isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                // Escape closes only popup windows, and only when the global setting allows it.
                this.Close();
            }
        }
        #endregion

        #region "File Functions"
        /// <summary>
        /// With a record it focuses that record by Id after loading; with no record but a handle it
        /// focuses that row handle; with neither the grid keeps its default focus. Returns false
        /// only when reading is refused or the query fails.
        /// </summary>
        private async Task<bool> LoadData(PartnerGrupa_Partner partnerGrupa_Partner, int? handle = null)
        {
            try
            {
                using (var db = new ZalnotecDataContext())
                {

                    if (!userRights.isReadAllowed)
                    {
                        return false;
                    }

                    //Save the current top row position
                    int topRowIndex = mxgvMain.TopRowIndex;

                    // Save the current Find Filter string and Filter Condition
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;


                    // Inactive memberships are listed first, then by group name; Include loads
                    // GrupaPartnera so the column bound to GrupaPartnera.Naziv has a value.
                    var dataFromSource = await db.PartnerGrupa_Partner
                        .Where(x => x.Partner_Id == selPartner.Id)
                        .Include(x => x.GrupaPartnera)
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.GrupaPartnera.Naziv)
                        .AsNoTracking().ToListAsync();

                    mxgMain.DataSource = dataFromSource;

                    // Setting DataSource can reset the find text, filter and scroll position, so
                    // the values saved just above are put back here.
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;
                    // With no rows there is nothing to edit or delete, so both buttons are
                    // disabled.
                    if (dataFromSource != null && dataFromSource.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    //Disable add and delete buttons
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        // Runs after the row-count check, so missing write rights disable add and
                        // delete even when rows exist.
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A load error is logged and shown to the user, and the method returns without
                // trying to focus a row.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                // Locate handle
                if (partnerGrupa_Partner != null)
                {
                    // Looks the record up by the Id column in the newly loaded list.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, partnerGrupa_Partner.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (partnerGrupa_Partner == null && handle != null)
                {
                    // A negative handle, such as -1 after deleting the first row, leaves the focus
                    // where the grid put it.
                    if (handle >= 0)
                    {
                        mxgvMain.FocusedRowHandle = (int)handle;
                    }
                    return true;
                }
                else return true;
            }
            catch
            {
                return true;
            }
        }
        #endregion

        #region "Add, Edit, Delete and Refresh"

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing no record and the partner makes the dialog create a new membership; the
            // update event reloads this grid.
            frmPartnerPartneriGrupeAddEdit frmAdd = new frmPartnerPartneriGrupeAddEdit(null, selPartner);
            frmAdd.DataUpdatedPartnerGrupa_Partner += frmAdd_DataUpdatedPartnerGrupa_Partner;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var selectedRow = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();

            if (selectedRow != null)
            {
                // Passing the focused record and no partner makes the dialog edit that membership.
                frmPartnerPartneriGrupeAddEdit frmEdit = new frmPartnerPartneriGrupeAddEdit(selectedRow, null);
                frmEdit.DataUpdatedPartnerGrupa_Partner += frmEdit_DataUpdatedPartnerGrupa_Partner;
                frmEdit.ShowDialog();
            }
        }


        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var partnerGrupa_Partner = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();
                // Nothing happens unless a row is focused and the user answers Yes; No is the
                // default button.
                if (partnerGrupa_Partner != null && XtraMessageBox.Show(this.LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Save the current focused row index
                    int rowHandle = mxgvMain.FocusedRowHandle;

                    using (var db = new ZalnotecDataContext())
                    {

                        // The row is read again by Id in this context, so a row already deleted
                        // elsewhere is silently skipped.
                        var partnerGrupa_PartnerToDelete = db.PartnerGrupa_Partner.Where(x => x.Id == partnerGrupa_Partner.Id).FirstOrDefault();

                        if (partnerGrupa_PartnerToDelete != null)
                        {
                            db.PartnerGrupa_Partner.Remove(partnerGrupa_PartnerToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan partner: {partnerGrupa_PartnerToDelete.Id} iz grupe: {partnerGrupa_PartnerToDelete.GrupaPartnera_Id} ", "");

                            // Focus moves to the row above the deleted one; for example deleting
                            // handle 3 reloads with handle 2 focused.
                            rowHandle--;
                            await LoadData(null, rowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A failure whose inner message contains both DELETE and REFERENCE is reported as
                // the record still being referenced; any other database error uses the general
                // error dialog.
                if (dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(this.LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }


        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            //First reset Grid
            mxgvMain.TopRowIndex = 0;
            // The cleared filter values are what LoadData saves and restores, so the refresh shows
            // every row from the top.
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            //Then reload data
            await LoadData(null);
        }
        #endregion


        #region "Grid Events"

        //Event on GRID double click - on header do not start edit
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            // Only double-clicks on a data cell or on the row indicator open the editor, not those
            // on headers or other areas.
            GridHitInfo info = (sender as GridView).CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowCell || info.HitTest == GridHitTest.RowIndicator)
            {
                // Negative handles, such as the auto-filter row, are not records and are skipped.
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        //Mark rows that are not active
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Inactive memberships are drawn in the skin's critical colour; negative handles are
            // special rows and keep their style.
            if (e.RowHandle >= 0 && !Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")))
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }
        #endregion

        #region "Grid Right click popup menu"
        //Right click popup menu
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The menu opens only over a data row, and it appears at the screen mouse position.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        //Right click popup grid events
        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The focused cell value is read before the null-row check, so the focused column must
            // exist even when no row is focused.
            var selRow = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();
            object focusedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (selRow == null)
            {
                return;
            }

            // Right Click menu for Copy cell contents
            if (selRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
                // A null or empty cell clears the clipboard instead of putting an empty string on
                // it.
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

        #region "AddEdit Events"
        /// <summary>
        /// Logs the new membership's Id and group, then reloads focused on the record that the
        /// dialog passed back.
        /// </summary>
        private async void frmAdd_DataUpdatedPartnerGrupa_Partner(object sender, PartnerGrupa_Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi partner u grupu: ID: {e.Id} -> Grupa: {e.GrupaPartnera_Id}", "");
            await LoadData(e);
        }

        /// <summary>
        /// Logs the edited membership's Id and group, then reloads focused on the record that the
        /// dialog passed back.
        /// </summary>
        private async void frmEdit_DataUpdatedPartnerGrupa_Partner(object sender, PartnerGrupa_Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran partner u grupi: ID: {e.Id} -> Grupa: {e.GrupaPartnera_Id}", "");
            await LoadData(e);
        }
        #endregion


    }
}
