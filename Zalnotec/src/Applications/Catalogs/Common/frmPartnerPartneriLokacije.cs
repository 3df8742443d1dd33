/*
 * Lists one partner's locations in a read-only grid and lets the user add, edit, delete, refresh
 * and, when opened as a dialog, pick one. LoadData is the only place that queries the database. It
 * rebinds the grid while keeping the find text, filter and scroll position, and sets the button
 * states from the row count and from the rights read in Shown. Buttons, shortcut keys and grid
 * double-click all go through the same click handlers. Add and edit open a separate editor form,
 * whose update event triggers a reload that focuses the saved row. Picking a row raises
 * DataSelectedPartnerLokacija and then closes the form.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Zalnotec.Enums.Modules;
using Zalnotec.Handlers;
using Zalnotec.Localization;
using Zalnotec.Localization.Validations;
using Zalnotec.Models.Custom.BelveRen;
using Zalnotec.Models.ZalnotecData;
using Zalnotec.Settings.Global;

namespace Zalnotec.Applications.Catalogs.Common
{
    public partial class frmPartnerPartneriLokacije : XtraForm
    {
        // privates
        private UserRights userRights = new UserRights();
        /// <summary>
        /// Stays false until Shown's first load succeeds while the form really is an MDI child, so
        /// activations before that point do not reload.
        /// </summary>
        private bool isOpenedInMdiChildMode = false;

        /// <summary>
        /// Constructor flag, separate from the Form.IsMdiChild property that Shown checks; KeyDown
        /// uses this flag to decide whether Enter and Escape act.
        /// </summary>
        private readonly bool isMdiChild;
        /// <summary>
        /// Partner whose locations are listed; its Id filters the query and new locations are
        /// created for it.
        /// </summary>
        private readonly Partner selPartner;
        private readonly bool isAcceptButtonHidden;

        // events
        public event EventHandler<PartnerLokacija> DataSelectedPartnerLokacija;

        /// <summary>
        /// selPartner and its Naziv must be non-null, because the title is built from them before
        /// anything else runs.
        /// </summary>
        public frmPartnerPartneriLokacije(bool isMdiChild, Partner selPartner, bool isAcceptButtonHidden = false)
        {
            InitializeComponent();

            Text += " - " + selPartner.Naziv.ToString().Trim();

            // Fixed identifier for this grid instance, assigned after InitializeComponent so it
            // replaces the designer's empty value.
            mxgMain.mxUID = "78dab774-27eb-47cc-b7ec-95ab331659c9";

            // Only a standalone dialog is resized to the screen and can show the accept button; an
            // MDI child always hides it.
            if (!isMdiChild)
            {
                try
                {
                    Screen scr = Screen.FromControl(this);
                    // The window takes 80% of the working area. On a 1920x1040 area at the origin
                    // this gives 1536x832, centred at left 192 and top 104.
                    this.Width = Convert.ToInt32(scr.WorkingArea.Width * StaticClasses.AppStaticVariables.SCREEN_SIZE_WIDTH);
                    // Any failure while sizing is swallowed, so the designer size of 770x572 and
                    // the CenterParent start position remain in effect.
                    this.Height = Convert.ToInt32(scr.WorkingArea.Height * StaticClasses.AppStaticVariables.SCREEN_SIZE_HEIGHT);
                    this.Top = scr.WorkingArea.Top + (scr.WorkingArea.Height - this.Height) / 2;
                    this.Left = scr.WorkingArea.Left + (scr.WorkingArea.Width - this.Width) / 2;
                }
                catch { }

                if (!isAcceptButtonHidden) { mxbtnAcceptSelection.Visible = true; }
                else { mxbtnAcceptSelection.Visible = false; }
            }
            else
            {
                mxbtnAcceptSelection.Visible = false;
            }

            this.isMdiChild = isMdiChild;
            this.selPartner = selPartner;
            this.isAcceptButtonHidden = isAcceptButtonHidden;
        }

        // form
        private async void frmPartnerPartneriLokacije_Shown(object sender, EventArgs e)
        {
            // Rights must be read before LoadData, which returns false without querying when
            // reading is not allowed.
            userRights = GlobalSettings.userAccessControl.CheckUserRights(GlobalSettings.currentUserRightsLevel, "XMK001");

            var isLoaded = await LoadData();
            if (isLoaded && IsMdiChild) { isOpenedInMdiChildMode = true; }
        }

        private async void frmPartnerPartneriLokacije_Activated(object sender, EventArgs e)
        {
            if (isOpenedInMdiChildMode)
            {
                // Re-activation reloads the list and re-focuses the same row by Id, so changes
                // made elsewhere show up while that row stays selected.
                var objModel = (PartnerLokacija)mxgvMain.GetFocusedRow();

                if (objModel != null) await LoadData(objModel);
                else await LoadData();
            }
        }

        // events
        private void frmPartnerPartneriLokacije_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees these keys before the focused
            // control. Only the first matching branch runs, and each shortcut honours its button's
            // Enabled state.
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
            else if (!isMdiChild && !isAcceptButtonHidden && e.KeyCode == Keys.Enter)
            {
                mxbtnAcceptSelection_Click(sender, e);
            }
            else if (!isMdiChild && e.KeyCode == Keys.Escape && GlobalSettings.isNonEditorPopupFormAllowedToCloseOnEscapeKey)
            {
                Close();
            }
        }

        // methods
        private async Task<bool> LoadData(PartnerLokacija? partnerLokacija = null, int? handle = null)
        {
            // Returns false when reading is not allowed or the query fails, and true otherwise,
            // even if re-focusing a row fails.
            try
            {
                using (ZalnotecDataContext db = new ZalnotecDataContext())
                {
                    if (!userRights.isReadAllowed)
                        return false;

                    // Scroll position, find text and filter are captured before rebinding and
                    // restored afterwards, so a reload does not reset what the user is looking at.
                    var currentTopRowIndex = mxgvMain.TopRowIndex;
                    var currentFindString = mxgvMain.FindFilterText;
                    var currentFilterString = mxgvMain.ActiveFilterString;

                    // Include loads Mjesto so the grid column bound to "Mjesto.Naziv" can show the
                    // place name. Active locations come first, since descending order puts true
                    // before false, then each group is sorted by Naziv. The rows are untracked and
                    // the context is disposed after this block.
                    var resultDataSource = await db.PartnerLokacija.AsNoTracking().Where(x => x.Partner_Id == selPartner.Id).Include(x => x.Mjesto).OrderByDescending(x => x.Aktivan).ThenBy(x => x.Naziv).ToListAsync();
                    mxgMain.DataSource = resultDataSource;

                    mxgvMain.FindFilterText = currentFindString;
                    mxgvMain.ActiveFilterString = currentFilterString;
                    mxgvMain.TopRowIndex = currentTopRowIndex;

                    // With no rows there is nothing to edit or delete, so those buttons are
                    // disabled.
                    if (resultDataSource != null && resultDataSource.Count <= 0)
                    {
                        mxbtnEdit.Enabled = false;
                        mxbtnDelete.Enabled = false;
                    }
                    else
                    {
                        mxbtnEdit.Enabled = true;
                        mxbtnDelete.Enabled = true;
                    }

                    // Missing write rights override the count-based state for Add and Delete only;
                    // Edit keeps the state set above.
                    if (userRights.isProgramInReadOnlyMode || !userRights.isWriteAllowed)
                    {
                        mxbtnAdd.Enabled = mxbtnDelete.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.ErrorLog(ModuleEnum.KATALOZI, ex);
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalDataRefreshError + Environment.NewLine + AppStringGlobal.contactSupportSoft, AppStringGlobal.generalErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            try
            {
                if (partnerLokacija != null)
                {
                    // Focus is found by Id rather than by position, because the sort order can
                    // move an added or renamed row.
                    var focusedRowHandle = mxgvMain.LocateByValue(colId.FieldName, partnerLokacija.Id);
                    mxgvMain.FocusedRowHandle = focusedRowHandle;
                    return true;
                }
                else if (partnerLokacija == null && handle != null)
                {
                    // A negative handle, such as -1 after deleting the first row, leaves focus
                    // wherever the grid puts it.
                    if (handle.Value >= 0) { mxgvMain.FocusedRowHandle = handle.Value; }
                    return true;
                }
                else return true;
            }
            catch { return true; }
        }

        // button events
        private void mxbtnAdd_Click(object sender, EventArgs e)
        {
            // Passing no entity and the partner opens the editor in add mode; edit passes the
            // entity and no partner.
            frmPartnerPartneriLokacijeAddEdit frmAdd = new frmPartnerPartneriLokacijeAddEdit(null, selPartner);
            frmAdd.DataUpdatedPartnerLokacija += frmAdd_DataUpdatedPartnerLokacija;
            frmAdd.ShowDialog();
        }

        private void mxbtnEdit_Click(object sender, EventArgs e)
        {
            var objModel = (PartnerLokacija)mxgvMain.GetFocusedRow();

            if (objModel != null)
            {
                frmPartnerPartneriLokacijeAddEdit frmEdit = new frmPartnerPartneriLokacijeAddEdit(objModel, null);
                frmEdit.DataUpdatedPartnerLokacija += frmEdit_DataUpdatedPartnerLokacija;
                frmEdit.ShowDialog();
            }
        }

        private async void mxbtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid row comes from an untracked query, so the entity to remove is fetched
                // again by Id in a new context before deleting.
                var partnerLokacija = (PartnerLokacija)mxgvMain.GetFocusedRow();

                // Default button is No, so an accidental Enter does not confirm the delete.
                if (partnerLokacija != null && XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.generalSureYouWantToDeleteSelectedData, AppStringGlobal.generalQuestionTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    var curFocusedRowHandle = mxgvMain.FocusedRowHandle;

                    using (ZalnotecDataContext db = new ZalnotecDataContext())
                    {
                        PartnerLokacija partnerLokacijaToDelete = db.PartnerLokacija.Where(x => x.Id == partnerLokacija.Id).FirstOrDefault();
                        if (partnerLokacijaToDelete != null)
                        {
                            db.PartnerLokacija.Remove(partnerLokacijaToDelete);
                            db.SaveChanges();
                            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Izbrisana partner lokacija: Id: {partnerLokacijaToDelete.Id} Naziv: {partnerLokacijaToDelete.Naziv} ");
                            // Focus moves to the previous row: deleting the row at handle 3
                            // reloads with handle 2 focused, and deleting handle 0 passes -1,
                            // which LoadData ignores.
                            curFocusedRowHandle--;

                            await LoadData(null, curFocusedRowHandle);
                        }
                    }
                }
            }
            catch (DbUpdateException dbEx)
            {
                // A delete blocked by a referencing record is detected from the inner message
                // containing both DELETE and REFERENCE, compared in upper case, and shown as a
                // reference error instead of the general error dialog.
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
            // Clearing these before LoadData makes it restore empty values, so Refresh, unlike
            // other reloads, resets scroll, search and filter.
            mxgvMain.TopRowIndex = 0;
            mxgvMain.FindFilterText = string.Empty;
            mxgvMain.ActiveFilterString = string.Empty;

            await LoadData();
        }

        private void mxbtnAcceptSelection_Click(object sender, EventArgs e)
        {
            // The guard is needed because KeyDown can call this handler even when the button is
            // hidden or disabled.
            if (!mxbtnAcceptSelection.Enabled || !mxbtnAcceptSelection.Visible) return;

            var objModel = (PartnerLokacija)mxgvMain.GetFocusedRow();

            if (objModel != null)
            {
                // Subscribers receive the row before the form closes.
                OnDataSelectedPartnerLokacija(objModel);
                Close();
            }
            else
            {
                XtraMessageBox.Show(LookAndFeel, this, AppStringGlobal.rowSelectionNeeded, AppStringGlobal.generalInfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // grid events
        private void mxgvMain_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView v = sender as GridView;
            GridHitInfo info = v.CalcHitInfo(ea.Location);

            // Only clicks on a data row or cell open the editor; clicks on headers, the filter row
            // or empty space do nothing.
            if (info.HitTest == GridHitTest.Row || info.HitTest == GridHitTest.RowCell)
            {
                if (mxgvMain.FocusedRowHandle > -1)
                {
                    mxbtnEdit_Click(sender, e);
                }
            }
        }

        private void mxgvMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            int LocalRowHandle = e.RowHandle;

            // Negative handles belong to non-data rows such as group rows, which have no Aktivan
            // value to read.
            if (LocalRowHandle >= 0)
            {
                // Convert.ToBoolean gives false for a null cell, so such a row is also styled as
                // inactive.
                bool Aktivan = Convert.ToBoolean(mxgvMain.GetRowCellValue(LocalRowHandle, "Aktivan"));
                if (!Aktivan) e.Appearance.ForeColor = DXSkinColors.ForeColors.Critical;
            }
        }

        private void mxgvMain_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridHitInfo info = mxgvMain.CalcHitInfo(new Point(e.X, e.Y));
                // The copy menu appears only for right-clicks that land on a data row.
                if (info.InDataRow)
                {
                    popGridMenu.ShowPopup(Control.MousePosition);
                }
            }
        }

        private void barManGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            var objModel = (PartnerLokacija)mxgvMain.GetFocusedRow();
            var currentFocusedCellValue = mxgvMain.GetFocusedRowCellValue(mxgvMain.FocusedColumn.FieldName);

            // With no focused row nothing is copied, and the clipboard is left unchanged.
            if (objModel == null) return;

            if (objModel != null)
            {
                if (e.Link.LinkedObject == popGridMenu)
                {
                    if (e.Item.Name == bbtnCopy.Name)
                    {
                        // An empty or null cell clears the clipboard, so an old value is not
                        // pasted by mistake.
                        if (currentFocusedCellValue != null && currentFocusedCellValue.ToString().Length > 0)
                        {
                            Clipboard.SetText(currentFocusedCellValue.ToString());
                        }
                        else
                        {
                            Clipboard.Clear();
                        }
                    }
                }
            }
        }

        // frm child events
        private async void frmAdd_DataUpdatedPartnerLokacija(object? sender, PartnerLokacija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Dodana nova partner lokacija: ID: {e.Id} -> Naziv: {e.Naziv}");
            // Reloads and focuses the new location by the Id the editor returned.
            await LoadData(e);
        }

        private async void frmEdit_DataUpdatedPartnerLokacija(object? sender, PartnerLokacija e)
        {
            LogHandler.InfoLog(ModuleEnum.KATALOZI, $"Ažurirana partner lokacija: ID: {e.Id} -> Naziv: {e.Naziv}");
            await LoadData(e);
        }

        // on event
        private void OnDataSelectedPartnerLokacija(PartnerLokacija mPartnerLokacija)
        {
            // Does nothing when no handler is attached.
            DataSelectedPartnerLokacija?.Invoke(this, mPartnerLokacija);
        }
    }
}
