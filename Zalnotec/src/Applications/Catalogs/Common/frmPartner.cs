/*
 * Lists partners in a read-only grid and works either as an MDI child window or as a popup from
 * which the caller picks one partner through DataSelectedPartner. Rights are fetched in the Shown
 * handler before the first load. LoadData is the single path that reads partners from
 * ZalnotecDataContext into the grid, keeping the user's scroll position, find text and filter, and
 * then refocusing a given partner or row handle. Add and edit go through frmPartnerAddEdit, whose
 * DataUpdatedPartner callback reloads the grid and focuses the saved partner; delete removes the
 * row directly and then reloads. Keyboard shortcuts, double-click and the grid's context menu all
 * route into the same button handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using Microsoft.EntityFrameworkCore;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.mxControls;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPartner : XtraForm
    {
        #region Local Variables

        /// <summary>
        /// Replaced by the result of CheckUserRights in frmPartner_Shown; until then LoadData reads
        /// its flags from this default instance.
        /// </summary>
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Set only after the first successful load when the form really is an MDI child; until
        /// then frmPartner_Activated does not reload, so activations before Shown do nothing.
        /// </summary>
        private bool isOpenedInMdiChildMode;
        /// <summary>
        /// Constructor flag; false means popup selector mode, where Enter accepts the focused
        /// partner and Escape may close the form.
        /// </summary>
        private bool isMdiChild;
        /// <summary>
        /// Raised with the focused partner just before the popup closes in
        /// mxbtnAcceptSelection_Click.
        /// </summary>
        public event EventHandler<Partner> DataSelectedPartner;

        #endregion Local Variables

        #region Constructor

        public frmPartner(bool isMdiChild)
        {
            InitializeComponent();
            // Overrides the empty mxUID the designer assigns to the grid.
            mxgMain.mxUID = "b855f322-eaa4-4de3-80f5-cb62a7389589";

            if (isMdiChild == false)
            {
                try
                {
                    // Any failure while sizing is swallowed, leaving the designer's size and
                    // position.
                    Screen scr = Screen.FromControl(this);
                    Width = Convert.ToInt32(scr.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    Height = Convert.ToInt32(scr.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    // The form is placed at a quarter of the working area's bottom and right
                    // edges, not centred; for a working area with top 0 and height 1040, Top
                    // becomes 260.
                    Top = (scr.WorkingArea.Top + scr.WorkingArea.Height) / 4;
                    Left = (scr.WorkingArea.Left + scr.WorkingArea.Width) / 4;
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

            // Forces the grid to finish initializing in the constructor, before the first LoadData
            // assigns its DataSource.
            mxgMain.ForceInitialize();
            this.isMdiChild = isMdiChild;
            
        }

        #endregion Constructor

        #region Events

        private async void frmPartner_Shown(object sender, EventArgs e)
        {
            // LoadData depends on these rights, so they must be fetched before the first load
            // below.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");
            // Uses the form's own IsMdiChild property, not the constructor flag.
            if (await LoadData(null, null) == true && this.IsMdiChild == true)
            {
                isOpenedInMdiChildMode = true;
            }
        }

        /// <summary>
        /// Each reactivation of the MDI child reloads data and refocuses the previously focused
        /// partner by Id, or loads without refocusing when no row is focused.
        /// </summary>
        private async void frmPartner_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode == true)
            {
                Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
                if (mPartner != null)
                {
                    await LoadData(mPartner, null);
                }
                else
                {
                    await LoadData(null, null);
                }
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control; each one fires only while its button is enabled.
        /// </summary>
        private void frmPartner_KeyDown(object sender, KeyEventArgs e)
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
                mxbtnDelete_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (isMdiChild == false && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false when reading is not allowed or the load throws; otherwise true, even if
        /// refocusing fails. A partner refocuses by Id, a handle refocuses by position, and both
        /// null leave focus wherever the new data source puts it.
        /// </summary>
        private async Task<bool> LoadData(Partner mPartner, int? handle)
        {
            try
            {
                if (userRights.isReadAllowed == false)
                {
                    return false;
                }

                mxgvMain.ShowLoadingPanel();
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    // Replacing the DataSource can reset scroll position, find text and filter, so
                    // they are captured here and written back right after the assignment.
                    int topRowIndex = mxgvMain.TopRowIndex;
                    string currentFindString = mxgvMain.FindFilterText;
                    string currentFilterString = mxgvMain.ActiveFilterString;
                    // Active partners come first, then all are ordered by name; Mjesto is included
                    // so the "Mjesto.Naziv" column can still show the place name after the context
                    // is disposed.
                    List<Partner> data = await db.Partner
                        .Include(c => c.Mjesto)
                        .OrderByDescending(x => x.Aktivan)
                        .ThenBy(x => x.Naziv)
                        .AsNoTracking().ToListAsync();
                    mxgMain.DataSource = data;
                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = topRowIndex;

                    // Edit and Delete are disabled when the list is empty, as they need a focused
                    // row.
                    if (data == null || (data != null && data.Count <= 0))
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

                // Runs after the enable step above, so missing write rights always override it for
                // Add and Delete; Edit stays enabled.
                if (userRights.isProgramInReadOnlyMode == true || userRights.isWriteAllowed == false)
                {
                    mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                }
                if (mxgvMain.LoadingPanelVisible) { mxgvMain.HideLoadingPanel(); }
            }
            catch (Exception ex)
            {
                // The loading panel is hidden on failure too, then the error is logged and shown.
                if (mxgvMain.LoadingPanelVisible) { mxgvMain.HideLoadingPanel(); }
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (mPartner != null)
                {
                    // The row is found by Id rather than by position, so focus follows the partner
                    // even if it moved under the active-then-name ordering.
                    int rowHandle = mxgvMain.LocateByValue(colId.FieldName, mPartner.Id);
                    mxgvMain.FocusedRowHandle = rowHandle;
                    return true;
                }
                else if (mPartner == null && handle != null)
                {
                    // Negative handles are ignored, which covers the -1 produced by deleting the
                    // first row.
                    if (handle >= 0) { mxgvMain.FocusedRowHandle = (int)handle; }
                    return true;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                // A failure while refocusing does not count as a failed load.
                return true;
            }
        }

        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // A null partner puts frmPartnerAddEdit into add mode.
            frmPartnerAddEdit frm = new frmPartnerAddEdit(null);
            // Subscribed before the modal ShowDialog so the reload runs when the dialog reports a
            // save.
            frm.DataUpdatedPartner += new EventHandler<Partner>(frmAdd_DataUpdatedPartner);
            frm.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                frmPartnerAddEdit frm = new frmPartnerAddEdit(mPartner);
                frm.DataUpdatedPartner += new EventHandler<Partner>(frmEdit_DataUpdatedPartner);
                frm.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
                if (mPartner != null)
                {
                    if (XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The focused handle is captured before the reload and decremented, so
                        // focus moves to the row above the deleted one; deleting the row at handle
                        // 5 focuses handle 4.
                        int actionFocusRowHandle = mxgvMain.FocusedRowHandle;
                        using (ZalnotecDataContext db = new ZalnotecDataContext())
                        {
                            // The grid holds untracked entities, so the partner is re-read by Id
                            // in a fresh context before removal; if it is no longer found, nothing
                            // is deleted and no reload happens.
                            Partner partner = db.Partner.Where(x => x.Id == mPartner.Id).FirstOrDefault();
                            if (partner != null)
                            {
                                db.Partner.Remove(partner);
                                db.SaveChanges();
                                LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisan partner: ID: {partner.Id} -> Naziv: {partner.Naziv}");
                                actionFocusRowHandle--;
                                await LoadData(null, actionFocusRowHandle);
                            }
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A delete blocked by rows referencing this partner is recognized by the inner
                // message containing both DELETE and REFERENCE in any case, and gets a specific
                // message instead of the general error dialog.
                if (dbEx.InnerException != null && dbEx.InnerException.Message.ToUpper().Contains("DELETE") && dbEx.InnerException.Message.ToUpper().Contains("REFERENCE"))
                {
                    XtraMessageBox.Show(LookAndFeel, this, AppStringValidations.generalDeleteReferenceError, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, dbEx);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowErrorDialog(AppStringGlobal.generalErrorMessage, ex);
            }
        }

        private async void mxbtnRefresh_Click(object sender, EventArgs e)
        {
            // Clearing scroll position, find text and filter before LoadData makes it restore
            // these empty values, so Refresh fully resets the view.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;
            await LoadData(null, null);
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // Guards the Enter key path as well as the button, so a hidden or disabled button
            // never accepts a selection.
            if (mxbtnAcceptSelection.Enabled == false || mxbtnAcceptSelection.Visible == false) { return; }
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                // Subscribers receive the partner before the form closes.
                OnDataSelectedPartner(mPartner);
                Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Groups, accounts, locations and contacts each open modally for the focused partner and
        /// do nothing when no row is focused.
        /// </summary>
        private void mxbtnGroups_Click(object sender, EventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                frmPartnerPartneriGrupe frmPartnerGrupe = new frmPartnerPartneriGrupe(false, mPartner);
                frmPartnerGrupe.ShowDialog();
            }
        }

        private void mxbtnAccounts_Click(object sender, EventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                frmPartnerPartneriRacuni frmPartnerRacuni = new frmPartnerPartneriRacuni(false, mPartner);
                frmPartnerRacuni.ShowDialog();
            }
        }

        private void mxbtnLocations_Click(object sender, EventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                frmPartnerPartneriLokacije frmPartnerLokacije = new frmPartnerPartneriLokacije(false, mPartner, true);
                frmPartnerLokacije.ShowDialog();
            }
        }

        private void mxbtnContacts_Click(object sender, EventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            if (mPartner != null)
            {
                frmPartnerPartneriKontakti frmPartnerKontakti = new frmPartnerPartneriKontakti(false, mPartner);
                frmPartnerKontakti.ShowDialog();
            }
        }

        /// <summary>
        /// Editing by double-click only happens on the row indicator or the empty column area, and
        /// only with a valid focused row.
        /// </summary>
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.HitTest == GridHitTest.RowIndicator || info.HitTest == GridHitTest.ColumnEmptyArea)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Negative handles are skipped; a null Aktivan converts to false, so such rows are
        /// coloured like inactive ones.
        /// </summary>
        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                if (Convert.ToBoolean(mxgvMain.GetRowCellValue(e.RowHandle, "Aktivan")) == false)
                {
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                }
            }
        }

        /// <summary>
        /// The context menu opens only on a right-button release over a data row.
        /// </summary>
        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Right) { return; }
            GridHitInfo hi = mxgvMain.CalcHitInfo(e.Location);
            if (hi.InDataRow)
            {
                popGridMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Handles every item of the grid's bar manager, dispatching by item name, and acts only
        /// when a row is focused and the click came from popGridMenu.
        /// </summary>
        private void barManGrid_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Partner mPartner = (Partner)mxgvMain.GetFocusedRow();
            object cellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);
            if (mPartner == null) { return; }
            if (mPartner != null && e.Link.LinkedObject == popGridMenu)
            {
                if (e.Item.Name == bbtnGroups.Name)
                {
                    mxbtnGroups_Click(sender, e);
                }
                else if (e.Item.Name == bbtnAccounts.Name)
                {
                    mxbtnAccounts_Click(sender, e);
                }
                else if (e.Item.Name == bbtnLocations.Name)
                {
                    mxbtnLocations_Click(sender, e);
                }
                else if (e.Item.Name == bbtnContacts.Name)
                {
                    mxbtnContacts_Click(sender, e);
                }
                else if (e.Item.Name == bbtnCopy.Name)
                {
                    // Copy puts the focused cell's text on the clipboard; an empty or null cell
                    // clears the clipboard instead.
                    if (cellValue != null && cellValue.ToString().Length > 0) { Clipboard.SetText(cellValue.ToString()); }
                    else { Clipboard.Clear(); }
                }
            }
        }

        #endregion Events

        #region Local Methods

        /// <summary>
        /// Logs the new partner and reloads with focus on it.
        /// </summary>
        private async void frmAdd_DataUpdatedPartner(object sender, Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodan novi partner: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        /// <summary>
        /// Logs the update and reloads with focus on the edited partner.
        /// </summary>
        private async void frmEdit_DataUpdatedPartner(object sender, Partner e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažuriran partner: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e, null);
        }

        private void OnDataSelectedPartner(Partner mPartner)
        {
            // With no subscriber the selection is simply dropped.
            DataSelectedPartner?.Invoke(this, mPartner);
        }



        #endregion Local Methods
    }
}
