/*
 * Lists contract-type records from the database in a read-only grid and lets the user add, edit,
 * delete, refresh or pick one, with read and write access set by user rights fetched when the form
 * is first shown. Each reload goes through LoadData, which queries all rows into a fresh context,
 * keeps the grid's scroll position, find text and filter, sets the buttons' enabled state and then
 * focuses a given record or row handle. Add and edit open a modal editor whose update event
 * triggers a reload focused on the saved record, while delete re-reads the row by Id and removes
 * it after confirmation. In selection mode the Accept button or Enter raises
 * DataSelectedDjelatnikUgovorTip with the focused row and closes the form, and keyboard shortcuts
 * call the same click handlers as the buttons.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using static System.Environment;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.EmployeeRecords;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.EmployeeRecords
{
    public partial class frmKadrovskaDjelatnikUgovorTip : DevExpress.XtraEditors.XtraForm
    {
        //-- Access Rights to User Group (UAR) Properties and Variables --
        private UserRights userRights = new UserRights();

        /// <summary>
        /// Set only after the first successful load of an MDI child, so Activated reloads data only
        /// once Shown has finished that first load.
        /// </summary>
        private bool isOpenedInMdiChildMode;

        /// <summary>
        /// Fixed at construction; it decides the sizing, whether the Accept button can show, and
        /// whether Enter and Escape are handled in KeyDown.
        /// </summary>
        private readonly bool isMdiChild;

        //-- Events -----------------------------------------------------------
        public event EventHandler<KadDjelatnikUgovorTip> DataSelectedDjelatnikUgovorTip;

        //-- Constructors -----------------------------------------------------
        public frmKadrovskaDjelatnikUgovorTip(bool isMdiChild, bool isSelectionModeEnabled)
        {
            InitializeComponent();
            // Replaces the empty mxUID that InitializeComponent assigns to the grid, so it must
            // run after that call.
            mxgMain.mxUID = "046bc098-56c1-4a08-ac66-48e95683f1bf";
            mxbtnAcceptSelection.Visible = isSelectionModeEnabled;

            //-- Size & Position
            if (!isMdiChild)
            {
                // Default dimension
                try
                {
                    // The form takes 80% of the working area. For example, a 1920x1040 area gives
                    // 1536x832, centred with Left = (1920-1536)/2 = 192 and Top = (1040-832)/2 = 104.
                    System.Drawing.Rectangle bounds = Screen.FromControl(this).WorkingArea;
                    // The working area is scaled by the two static factors; Convert.ToInt32 rounds
                    // the products to whole pixels.
                    Width = Convert.ToInt32(bounds.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(bounds.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // Offsets are added to bounds.Top and bounds.Left so the form is centred
                    // within the working area even when it does not start at zero.
                    Top = bounds.Top + (bounds.Height - Height) / 2;
                    Left = bounds.Left + (bounds.Width - Width) / 2;
                }
                catch { }
                mxbtnAcceptSelection.Visible = isSelectionModeEnabled;
            }
            else
            {
                // As an MDI child the Accept button stays hidden whatever isSelectionModeEnabled
                // says, which also stops Enter from accepting through the guard in
                // mxbtnAcceptSelection_Click.
                mxbtnAcceptSelection.Visible = false;
            }
            this.isMdiChild = isMdiChild;
        }

        private async void frmKadrovskaDjelatnikUgovorTip_Shown(object sender, EventArgs e)
        {
            // Rights must be in place before LoadData, which checks isReadAllowed and
            // isWriteAllowed on this object.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMR001");
            // Load Data
            bool loadDataSuccess = await LoadData(null);
            if (loadDataSuccess && isMdiChild)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        private async void frmKadrovskaDjelatnikUgovorTip_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Reloading with the focused record keeps focus on that record by Id after the
                // data is replaced; with nothing focused it just reloads.
                KadDjelatnikUgovorTip tip = (KadDjelatnikUgovorTip)mxgvMain.GetFocusedRow();
                if (tip != null)
                {
                    await LoadData(tip);
                }
                else
                {
                    await LoadData(null);
                }
            }
        }

        private void frmKadrovskaDjelatnikUgovorTip_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these keys reach this handler before the focused
            // child control; each shortcut runs only while its button is enabled, so rights and
            // empty-list rules also apply to the keys.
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
            else if (!isMdiChild && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
                return;
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or loading fails, true otherwise, even if
        /// focusing a row fails; handle is only used when tip is null.
        /// </summary>
        private async Task<bool> LoadData(KadDjelatnikUgovorTip tip, int? handle = null)
        {
            try
            {
                using ZalnotecDataContext zalnotecDb = new ZalnotecDataContext();

                // Returning here leaves the grid and buttons as they were, and Shown then leaves
                // isOpenedInMdiChildMode false.
                if (!userRights.isReadAllowed)
                {
                    return false;
                }

                // Scroll position, find text and filter are read before DataSource is replaced and
                // written back after, so a reload does not reset what the user sees.
                int topRowIndex = mxgvMain.TopRowIndex;
                string currentFindString = mxgvMain.FindFilterText;
                string currentFilterString = mxgvMain.ActiveFilterString;

                System.Collections.Generic.List<KadDjelatnikUgovorTip> tipovi = await zalnotecDb.KadDjelatnikUgovorTip
                    .OrderByDescending(x => x.IsAktivan).ThenBy(x => x.Naziv).AsNoTracking().ToListAsync();

                mxgMain.DataSource = tipovi;

                mxgvMain.FindFilterText = currentFindString;
                mxgvMain.ActiveFilterString = currentFilterString;

                mxgvMain.TopRowIndex = topRowIndex;

                // Edit and Delete need a row to act on, so an empty list disables both and any
                // non-empty list enables them.
                if (tipovi != null && tipovi.Count <= 0)
                {
                    mxbtnEdit.Enabled = false;
                    mxbtnDelete.Enabled = false;
                }
                else
                {
                    mxbtnEdit.Enabled = true;
                    mxbtnDelete.Enabled = true;
                }

                //-- Program Readonly mode --
                if (userRights.isProgramInReadOnlyMode || ! userRights.isWriteAllowed)
                {
                    // Read-only mode or missing write rights override the block above for Add and
                    // Delete, but Edit keeps its enabled state.
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid keeps its previous data and focus, and the method returns
                // false.
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel,
                    this,
                    AppStringGlobal.generalDataRefreshError + NewLine + AppStringGlobal.contactSupportSoft,
                    AppStringGlobal.generalErrorTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            //-- Locate one specified row so it is focused --
            // By object
            try
            {
                if (tip != null)
                {
                    // The record is found by its Id value, not by reference, since the grid now
                    // holds new objects from the fresh query.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, tip.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (tip == null && handle.HasValue)
                {
                    // Negative handles are ignored, so focus stays wherever the grid put it. For
                    // example, deleting the row at handle 0 passes -1 and nothing is focused
                    // explicitly.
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
                // A failure while focusing is not treated as a load failure, because the data
                // itself was loaded.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing null opens the editor for a new record; the subscription makes a successful
            // save reload the list focused on the new record.
            var frmAdd = new frmKadrovskaDjelatnikUgovorTipAddEdit(null);
            frmAdd.DataUpdatedDjelatnikUgovorTip += frmAdd_DataUpdatedDjelatnikUgovorTip;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            // Editing needs a focused row; with none the click does nothing.
            KadDjelatnikUgovorTip tip = (KadDjelatnikUgovorTip)mxgvMain.GetFocusedRow();
            if (tip != null)
            {
                var frmEdit = new frmKadrovskaDjelatnikUgovorTipAddEdit(tip);
                frmEdit.DataUpdatedDjelatnikUgovorTip += frmEdit_DataUpdatedDjelatnikUgovorTip;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                KadDjelatnikUgovorTip tip = (KadDjelatnikUgovorTip)mxgvMain.GetFocusedRow();
                if (tip != null)
                {
                    using (ZalnotecDataContext zalnotecDb = new ZalnotecDataContext())
                    {
                        // Provjera - mora postojati barem jedan aktivan tip Ugovor
                        if (tip.IsAktivan && tip.IsUgovor == true)
                        {
                            if (zalnotecDb.KadDjelatnikUgovorTip.Where(x => x.IsAktivan == true && x.IsUgovor == true && x.Id != tip.Id).Count() == 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel,
                                    this,
                                    AppStringEmployeeRecords.cannotDeleteLastActiveContractType,
                                    AppStringGlobal.generalErrorTitle,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel,
                        this,
                        AppStringGlobal.generalSureYouWantToDeleteSelectedData,
                        AppStringGlobal.generalQuestionTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The handle is taken before the reload so focus can move to the row above
                        // the deleted one; for example, deleting at handle 3 focuses handle 2
                        // afterwards.
                        int btnZaDeleteRowHandle = mxgvMain.FocusedRowHandle;

                        using ZalnotecDataContext db = new ZalnotecDataContext();
                        // The grid rows were loaded untracked in a disposed context, so the row is
                        // read again by Id here to get a tracked entity that Remove can act on; if
                        // another user already removed it, nothing happens and no reload runs.
                        KadDjelatnikUgovorTip obrisiTip = db.KadDjelatnikUgovorTip.Where(x => x.Id == tip.Id).FirstOrDefault();
                        if (obrisiTip != null)
                        {
                            db.KadDjelatnikUgovorTip.Remove(obrisiTip);
                            db.SaveChanges();

                            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Izbrisan Kadrovska - Djelatnik Ugovor Tip: ID: {obrisiTip.Id} -> Naziv: {obrisiTip.Naziv}");

                            btnZaDeleteRowHandle--;
                            await LoadData(null, btnZaDeleteRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A DbUpdateException whose inner message contains both DELETE and REFERENCE is
                // shown as the 'row is still referenced' message; any other database error goes to
                // the general error dialog.
                if (dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel,
                              this,
                              AppStringValidations.generalDeleteReferenceError,
                              AppStringGlobal.generalErrorTitle,
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx, false);
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex, false);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Resetting scroll, find text and filter first means LoadData captures and restores
            // these cleared values, so Refresh shows the full list from the top.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData(null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Needed because the Enter key calls this handler directly; with the button hidden or
            // disabled, Enter does nothing.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible)
            {
                return;
            }
            KadDjelatnikUgovorTip tip = (KadDjelatnikUgovorTip)mxgvMain.GetFocusedRow();
            if (tip != null)
            {
                // Subscribers get the focused record before the form closes.
                OnDataSelectedDjelatnikUgovorTip(tip);
                Close();
                return;
            }
            DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel,
                 this,
                 AppStringGlobal.rowSelectionNeeded,
                 AppStringGlobal.generalInfoTitle,
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information);
        }

        private void mxgvMain_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles belong to non-data rows such as the auto-filter row, so only data
            // rows are tested; a null IsAktivan converts to false, so such rows are coloured like
            // inactive ones.
            if (e.RowHandle >= 0 && Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "IsAktivan")) == false)
            {
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.Utils.DXMouseEventArgs ea = e as DevExpress.Utils.DXMouseEventArgs;
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Hit-testing limits the edit shortcut to double-clicks on rows or cells, so
            // double-clicking a column header or the find panel does not open the editor.
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                //-- Row DoubleClick --
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                    return;
                }
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The context menu opens only over data rows, at the screen position of the cursor.
            if (mxgvMain.CalcHitInfo(e.Location).InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            KadDjelatnikUgovorTip tip = (KadDjelatnikUgovorTip)mxgvMain.GetFocusedRow();

            if (mxgvMain.FocusedColumn == null)
            {
                return;
            }
            // Copy works on the focused cell, not the whole row; with no focused column or no
            // focused record nothing happens.
            object value = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            if (tip == null)
            {
                return;
            }

            //-- Popup context menu --
            if (tip != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnCopy.Name) // Copy To Clipboard
                {
                    // Clipboard.SetText throws on an empty string, so empty or null values clear
                    // the clipboard instead.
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

        /// <summary>
        /// The editor raises this with the saved record, and the reload uses its Id to focus the
        /// new row.
        /// </summary>
        private async void frmAdd_DataUpdatedDjelatnikUgovorTip(object sender, KadDjelatnikUgovorTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Dodan novi tip ugovora: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedDjelatnikUgovorTip(object sender, KadDjelatnikUgovorTip e)
        {
            LogHandler.InfoLog(ModuleEnum.KADROVSKA_EVIDENCIJA, $"Ažuriran tip ugovora: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        private void OnDataSelectedDjelatnikUgovorTip(KadDjelatnikUgovorTip mTip)
        {
            // The null-conditional call makes raising the event a no-op when nothing is
            // subscribed, for example when the form is not used for selection.
            DataSelectedDjelatnikUgovorTip?.Invoke(this, mTip);
        }
    }
}
