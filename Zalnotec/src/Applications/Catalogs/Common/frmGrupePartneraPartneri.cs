/*
 * Shows the partner links of one partner group, passed in at construction, in a read-only grid and
 * lets the user add, edit, bulk-edit and delete them. Buttons, keyboard shortcuts and grid
 * double-clicks open dialogs whose update events call back into LoadData. LoadData reloads the
 * list from a new database context, keeps the user's scroll position, find text and filter, and
 * sets which buttons are enabled. The user rights it checks are fetched in the Shown handler, so
 * that handler has to run before a load can pass the read check. A right-click menu on data rows
 * copies the focused cell's text to the clipboard.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Applications.Catalogs.Common.Grupe_partnera;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmGrupePartneraPartneri : DevExpress.XtraEditors.XtraForm
    {
        #region Local variables

        /// <summary>
        /// Replaced in the Shown handler with the rights checked for the current user level;
        /// LoadData reads it for the read check and the button states.
        /// </summary>
        private UserRights userRights = new();
        private readonly bool isMdiChild = false;
        /// <summary>
        /// Set only after the first load succeeds in MDI mode; it turns on the reload that runs on
        /// every activation.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;
        /// <summary>
        /// The group whose partners are listed; every query filters on its Id, and the add and bulk
        /// dialogs receive it.
        /// </summary>
        private readonly PartnerGrupa selPartnerGrupa;

        #endregion Local variables

        #region Constructor

        /// <summary>
        /// selPartnerGrupa must not be null, because its Naziv is read for the title before the
        /// field is stored.
        /// </summary>
        public frmGrupePartneraPartneri(bool isMdiChild, PartnerGrupa selPartnerGrupa)
        {
            InitializeComponent();

            mxgMain.mxUID = "3794fb49-b6f9-4eec-a3c6-e3809b59ea91";
            Text += " - " + selPartnerGrupa.Naziv.ToString().Trim();

            if (!isMdiChild)
            {
                try
                {
                    // Any failure while sizing is swallowed, so the form keeps its designer size.
                    // Position uses integer division: for a working area of 1920x1040 at origin
                    // (0,0), Top = 1040/4 = 260 and Left = 1920/4 = 480.
                    Screen currentScreen = Screen.FromControl(this); //definitions from System.Windows.Forms
                    Width = Convert.ToInt32(currentScreen.WorkingArea.Width*StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(currentScreen.WorkingArea.Height*StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    Top = (currentScreen.WorkingArea.Top + currentScreen.WorkingArea.Height) / 4;
                    Left = (currentScreen.WorkingArea.Left + currentScreen.WorkingArea.Width) / 4;
                }
                catch
                {
                }
            }

            this.isMdiChild = isMdiChild;
            this.selPartnerGrupa = selPartnerGrupa;
        }

        #endregion Constructor

        #region Events

        private async void frmGrupePartneraPartneri_Shown(object sender, EventArgs e)
        {
            // Rights are fetched before the first load so LoadData checks them against the current
            // user rather than the default instance.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            if (await LoadData(null) == true && IsMdiChild == true)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// In MDI mode each activation reloads the list, so changes made in other windows appear;
        /// the focused record, if any, is found again by its Id.
        /// </summary>
        private async void frmGrupePartneraPartneri_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                PartnerGrupa_Partner currentRecord = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();
                if (currentRecord != null)
                {
                    await LoadData(currentRecord);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts fire whichever control has focus.
        /// Ctrl+F2 is tested first because the plain F2 test does not check modifiers and would
        /// otherwise open the single-record editor.
        /// </summary>
        private void frmGrupePartneraPartneri_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.F2)
            {
                mxbtnAddBulk_Click(sender, e);
                return;
            }

            if (e.KeyCode == Keys.Insert && mxbtnAdd.Enabled)
            {
                mxbtnAdd_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F2 && mxbtnEdit.Enabled)
            {
                mxbtnEdit_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.F5 && mxbtnRefresh.Enabled)
            {
                mxbtnRefresh_Click(sender, e);
                return;
            }
            // Skipped while a text box is active, so the Delete key edits text there instead of
            // deleting a record.
            if (e.KeyCode == Keys.Delete && mxbtnDelete.Enabled && !(ActiveControl is TextBoxBase))
            {
                mxbtnDelete_Click(sender, e);
                return;
            }
            if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey == true)
            {
                Close();
            }
        }

        /// <summary>
        /// Passing the saved record makes LoadData focus it again by Id after the reload.
        /// </summary>
        private async void frmAdd_DataUpdatedPartnerGrupa_Partner(object sender, PartnerGrupa_Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi partner u grupu partnera. ID partnera: {e.Id} -> Grupa: {e.GrupaPartnera_Id}");

            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedPartnerGrupa_Partner(object sender, PartnerGrupa_Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran partner u grupi partnera. ID partnera: {e.Id} -> Grupa: {e.GrupaPartnera_Id}");

            await LoadData(e);
        }

        /// <summary>
        /// The bulk dialog reports only a flag, so the list is reloaded without refocusing a
        /// record.
        /// </summary>
        private async void frm_DataUpdatedGrupaPartnera(object sender, bool e)
        {
            if (e == true)
            {
                await LoadData(null);
            }
        }

        #endregion Events

        #region Local_Functions

        /// <summary>
        /// Returns false when reading is not allowed or the query throws, after logging and showing
        /// an error; otherwise true. After loading, a given record is focused by matching its Id;
        /// without one, a non-negative handle is focused; with neither, focus is left to the grid.
        /// </summary>
        private async Task<bool> LoadData(PartnerGrupa_Partner? partnerGrupa_Partner, int? handle = null)
        {
            try
            {
                using (ZalnotecDataContext db = new())
                {
                    if (userRights.isReadAllowed == false)
                    {
                        return false;
                    }

                    // Saved before the data source is replaced and written back afterwards, so a
                    // reload keeps the user's scroll position, find text and column filter.
                    int currentTopRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // Sorting descending on Aktivan puts active rows before inactive ones, and
                    // each part is sorted by partner name. Partner is included because the Partner
                    // column binds to Partner.Naziv. Rows are loaded untracked; delete reads the
                    // record again in its own context.
                    List<PartnerGrupa_Partner>? items = await db.PartnerGrupa_Partner
                                                                .Where(x => x.GrupaPartnera_Id == selPartnerGrupa.Id)
                                                                .Include(x => x.Partner)
                                                                .OrderByDescending(x => x.Aktivan)
                                                                .ThenBy(x => x.Partner.Naziv)
                                                                .AsNoTracking()
                                                                .ToListAsync();
                    mxgMain.DataSource = items;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // Edit and Delete need a focused row, so they are disabled when the group has
                    // no partners.
                    if (items != null && items.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Runs after the empty-list check, so read-only mode or missing write rights
                    // turn Add and Delete off whatever the row count.
                    if (userRights.isProgramInReadOnlyMode || userRights.isWriteAllowed == false)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (partnerGrupa_Partner != null)
                {
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, partnerGrupa_Partner.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (partnerGrupa_Partner == null && handle != null)
                {
                    // A negative handle skips focusing; this happens after deleting the top row,
                    // whose handle 0 becomes -1.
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
                return true; // if giving error due to deleting last row, simply ignore in this case
            }
        }

        #endregion Local_Functions

        #region Controls Events

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets no record and the group, which sets it up for adding; the edit path
            // passes a record and no group.
            frmGrupePartneraPartneriAddEdit? frmAdd = new(null, selPartnerGrupa);
            frmAdd.DataUpdatedPartnerGrupa_Partner += frmAdd_DataUpdatedPartnerGrupa_Partner;
            frmAdd.ShowDialog();
        }

        private void mxbtnAddBulk_Click(object sender, EventArgs e)
        {
            frmGrupePartneraPartneriBulkAddEdit? frmAddBulk = new(selPartnerGrupa);
            frmAddBulk.DataUpdatedGrupaPartnera += frm_DataUpdatedGrupaPartnera;
            frmAddBulk.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            PartnerGrupa_Partner? partnerGrupa_Partner = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();
            if (partnerGrupa_Partner != null)
            {
                frmGrupePartneraPartneriAddEdit? frmEdit = new(partnerGrupa_Partner, null);
                frmEdit.DataUpdatedPartnerGrupa_Partner += frmEdit_DataUpdatedPartnerGrupa_Partner;
                frmEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Asks for confirmation, reads the record again by Id in a new context, removes it and
        /// saves, then reloads with focus on the row above. For example, deleting the row at handle
        /// 3 reloads with handle 2 focused.
        /// </summary>
        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                PartnerGrupa_Partner? partnerGrupa_Partner = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();

                if (partnerGrupa_Partner != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int rowHandle = mxgvMain.FocusedRowHandle;

                        using (ZalnotecDataContext db = new())
                        {
                            PartnerGrupa_Partner? currentRecord = db.PartnerGrupa_Partner.Where(x => x.Id == partnerGrupa_Partner.Id).FirstOrDefault();
                            if (currentRecord != null)
                            {
                                db.PartnerGrupa_Partner.Remove(currentRecord);
                                _ = db.SaveChanges();

                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan partner: {currentRecord.Id} iz grupe: {currentRecord.GrupaPartnera_Id} ");
                                rowHandle--;
                                _ = await LoadData(null, rowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException ex)
            {
                // An inner message that contains both DELETE and REFERENCE, compared in upper
                // case, is shown as a reference-constraint error; any other database error goes to
                // the generic error dialog.
                if (ex.InnerException != null)
                {
                    if (ex.InnerException.Message.ToUpper().Contains("DELETE") && ex.InnerException.Message.ToUpper().Contains("REFERENCE"))
                    {
                        _ = DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, this, Localization.Validations.AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
                        return;
                    }
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        /// <summary>
        /// Scroll position, find text and filter are cleared before loading, because LoadData would
        /// otherwise restore them.
        /// </summary>
        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            _ = await LoadData(null);
        }

        /// <summary>
        /// Opens the editor only for hits of type Column or RowIndicator, and only when a data row
        /// (non-negative handle) has focus.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs dxArgs = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            GridHitInfo info = view.CalcHitInfo(dxArgs.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column || info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Rows whose Aktivan value is false are drawn in the skin's critical text color;
            // negative handles, such as the auto-filter row, are skipped.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, colAktivan.FieldName)) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        #endregion Controls Events

        #region Grid menu popup
        /// <summary>
        /// The menu appears only on right-click inside a data row, at the cursor's screen position.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            GridView view = sender as GridView;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);

            if (hitInfo.InDataRow)
            {
                popGridMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }

        /// <summary>
        /// The bar manager raises this for every item, so the code checks that the click came from
        /// the grid popup's copy button. A null or empty cell value clears the clipboard instead of
        /// copying.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PartnerGrupa_Partner? selectedRow = (PartnerGrupa_Partner)mxgvMain.GetFocusedRow();
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (selectedRow == null)
            {
                return;
            }

            if (selectedRow != null && e.Link.LinkedObject == popGridMenu && e.Item.Name == bbtnCopy.Name)
            {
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

        #endregion
    }
}
